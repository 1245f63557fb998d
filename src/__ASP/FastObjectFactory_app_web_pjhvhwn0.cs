#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_pjhvhwn0 class.
    /// </summary>
    /// <remarks>
    /// This class provides methods to create objects that do not require
    /// compilation, improving initial construction performance. This class is
    /// not intended to be used directly from your code.
    /// </remarks>
    internal class FastObjectFactory_app_web_pjhvhwn0 {
        
        private FastObjectFactory_app_web_pjhvhwn0() {
        }
        
        /// <summary>
        /// Create method for controls_errorlist_ascx.
        /// </summary>
        /// <remarks>
        /// This method returns a new instance of the following type:
        /// ASP.controls_errorlist_ascx
        /// </remarks>
        private static object Create_ASP_controls_errorlist_ascx() {
            return new global::ASP.controls_errorlist_ascx();
        }
        
        /// <summary>
        /// Create method for controls_monthyearselector_ascx.
        /// </summary>
        /// <remarks>
        /// This method returns a new instance of the following type:
        /// ASP.controls_monthyearselector_ascx
        /// </remarks>
        private static object Create_ASP_controls_monthyearselector_ascx() {
            return new global::ASP.controls_monthyearselector_ascx();
        }
    }
}

#pragma warning restore 1591
