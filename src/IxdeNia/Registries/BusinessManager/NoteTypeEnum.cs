/*
 * Enumerates four note kinds with fixed integer values 0 through 3, covering appointment,
 * admission, stay and visit situations.
 */
namespace IxdeNia.Registries.BusinessManager {

  
    namespace MSSR {
        
        public enum NoteTypeEnum {
            ScheduledClinicAppointment = 0,
            HospitalAdmission = 1,
            CurrentStay = 2,
            UnscheduledOrNewVisit = 3
        }
    }

}
