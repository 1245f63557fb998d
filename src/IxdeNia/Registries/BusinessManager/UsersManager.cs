using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Dynamic;
using System.Web;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>
    /// Registry user accounts: the lists of the administration pages (ObjectDataSource methods), one user with
    /// the roles to edit, the account rules and the save. The context lives as long as the manager, so an entry
    /// read by SelectByID or SelectByUsername is saved by Update.
    /// </summary>
    public partial class UsersManager : BaseBO
    {
        public UsersManager()
        {
            _db = GetDataContext();
            _defaultSortField = "USERNAME";
        }

        private int RegistryId(string registryCode)
        {
            return _db.STD_REGISTRies.Where(r => r.CODE == registryCode).Select(r => r.ID).FirstOrDefault();
        }

        private IQueryable<USER> RegistryUsers(string registryCode, string searchCriteria)
        {
            int registryId = RegistryId(registryCode);
            IQueryable<USER> users = _db.USERs.Where(u => _db.USER_REGISTRies.Any(m => m.USER_ID == u.USER_ID && m.STD_REGISTRY_ID == registryId));
            if (!string.IsNullOrEmpty(searchCriteria))
            {
                string search = searchCriteria.Trim().ToLower();
                users = users.Where(u => u.USERNAME.ToLower().Contains(search) || u.FULL_NAME.ToLower().Contains(search));
            }
            return users;
        }

        /// <summary>The registry's users matching the search (user name or name), sorted and paged.</summary>
        public List<USER> SelectListRegistryUsers(string RegistryCode, string searchCriteria, string sort, int startRow, int maxRows)
        {
            IQueryable<USER> users = RegistryUsers(RegistryCode, searchCriteria).OrderBy(string.IsNullOrEmpty(sort) ? _defaultSortField : sort);
            return users.Skip(startRow).Take(maxRows).ToList();
        }

        public int SelectListRegistryUsersCount(string RegistryCode, string searchCriteria, string sort, int startRow, int maxRows)
        {
            return RegistryUsers(RegistryCode, searchCriteria).Count();
        }

        /// <summary>Takes the user out of the registry: the membership and the user's roles in it.</summary>
        public int RemoveUserFromRegistry(string RegistryCode, int USER_ID)
        {
            int registryId = RegistryId(RegistryCode);
            List<USER_REGISTRY> memberships = _db.USER_REGISTRies.Where(m => m.USER_ID == USER_ID && m.STD_REGISTRY_ID == registryId).ToList();
            List<USER_ROLE> roles = (from ur in _db.USER_ROLEs
                                     join r in _db.STD_ROLEs on ur.STD_ROLE_ID equals r.ID
                                     where ur.USER_ID == USER_ID && r.STD_REGISTRY_ID == registryId
                                     select ur).ToList();
            _db.USER_ROLEs.DeleteAllOnSubmit(roles);
            _db.USER_REGISTRies.DeleteAllOnSubmit(memberships);
            _db.SubmitChanges();
            return memberships.Count;
        }

        private IQueryable<USER_ROLE> RegistryUserRoles(string registryCode, string searchCriteria)
        {
            int registryId = RegistryId(registryCode);
            IQueryable<USER_ROLE> roles = _db.USER_ROLEs.Where(ur => !ur.INACTIVE_FLAG && ur.STD_ROLE.STD_REGISTRY_ID == registryId);
            if (!string.IsNullOrEmpty(searchCriteria))
            {
                string search = searchCriteria.Trim().ToLower();
                roles = roles.Where(ur => ur.USER.USERNAME.ToLower().Contains(search) || ur.USER.FULL_NAME.ToLower().Contains(search));
            }
            return roles;
        }

        /// <summary>The registry's user roles with their user, role and institution, sorted and paged.</summary>
        public List<USER_ROLE> SelectListUsersVISNs(string RegistryCode, string searchCriteria, string sort, int startRow, int maxRows)
        {
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<USER_ROLE>(ur => ur.USER);
            options.LoadWith<USER_ROLE>(ur => ur.STD_ROLE);
            options.LoadWith<USER_ROLE>(ur => ur.STD_INSTITUTION);
            _db.LoadOptions = options;

            IQueryable<USER_ROLE> roles = RegistryUserRoles(RegistryCode, searchCriteria)
                .OrderBy(string.IsNullOrEmpty(sort) ? "USER.USERNAME, STD_ROLE_ID, STD_INSTITUTION_ID" : sort);
            return roles.Skip(startRow).Take(maxRows).ToList();
        }

        public int SelectListUsersVISNsCount(string RegistryCode, string searchCriteria, string sort, int startRow, int maxRows)
        {
            return RegistryUserRoles(RegistryCode, searchCriteria).Count();
        }

        /// <summary>The user if a member of the registry, with the roles; null otherwise.</summary>
        public USER SelectByID(string registryCode, int id)
        {
            int registryId = RegistryId(registryCode);
            return _db.USERs.FirstOrDefault(u => u.USER_ID == id && _db.USER_REGISTRies.Any(m => m.USER_ID == u.USER_ID && m.STD_REGISTRY_ID == registryId));
        }

        public bool UserIDExists(int id)
        {
            return _db.USERs.Any(u => u.USER_ID == id);
        }

        /// <summary>The account with that NT username in the Registries application, in any registry.</summary>
        public USER SelectByUsername(string Username)
        {
            if (string.IsNullOrEmpty(Username))
                return null;
            string username = Username.Trim().ToLower();
            return _db.USERs.FirstOrDefault(u => u.USERNAME.ToLower() == username);
        }

        public bool IsUserInRegistry(string registryCode, int userId)
        {
            int registryId = RegistryId(registryCode);
            return _db.USER_REGISTRies.Any(m => m.USER_ID == userId && m.STD_REGISTRY_ID == registryId);
        }

        /// <summary>Checks the account rules; the broken ones are in user.BrokenRules.</summary>
        public void EnforceBusinessRules(ref USER user)
        {
            user.BrokenRules.Clear();
            if (string.IsNullOrEmpty(user.USERNAME) || user.USERNAME.Trim().Length == 0)
            {
                user.BrokenRules.Add("NT Username is required.");
            }
            else
            {
                int userId = user.USER_ID;
                string username = user.USERNAME.Trim().ToLower();
                if (_db.USERs.Any(u => u.USERNAME.ToLower() == username && u.USER_ID != userId))
                    user.BrokenRules.Add("An account with the NT username " + user.USERNAME.Trim() + " already exists.");
            }
        }

        /// <summary>
        /// Saves the user (inserted if new) with the role entries added to it, deletes those marked for deletion,
        /// and makes the user a member of the configured registry. Returns the user id, or 0 if a rule is broken.
        /// </summary>
        public int Update(USER user)
        {
            EnforceBusinessRules(ref user);
            if (user.BrokenRules.Count > 0)
                return 0;

            string currentUser = HttpContext.Current != null ? HttpContext.Current.User.Identity.Name : Environment.UserName;
            SaveStatus status = SaveStatus.Success;
            user.USERNAME = user.USERNAME.Trim();
            user.UPDATED_BY = currentUser;
            user.UPDATED_ON = DateTime.Now;
            if (user.USER_ID == 0)
            {
                user.CREATED_BY = currentUser;
                user.CREATED_ON = user.UPDATED_ON;
                status = SaveStatus.Create;
            }
            foreach (USER_ROLE userRole in user.USER_ROLEs.Where(r => r.ID == 0))
            {
                userRole.USER_ID = user.USER_ID;
            }

            // inserts a new user and new role entries, deletes the entries marked with SetAsDeleteOnSubmit
            user.SynchroniseWithDataContext(_db);
            _db.SubmitChanges();

            int registryId = RegistryId(Helpers.GetConfigEntry("Registry"));
            if (!_db.USER_REGISTRies.Any(m => m.USER_ID == user.USER_ID && m.STD_REGISTRY_ID == registryId))
            {
                _db.USER_REGISTRies.InsertOnSubmit(new USER_REGISTRY { USER_ID = user.USER_ID, STD_REGISTRY_ID = registryId });
                _db.SubmitChanges();
            }

            RaiseSaveEvent(this, new BOSaveSuccessEventArgs(user.USER_ID, status));

            // later reads see the saved state
            _db = GetDataContext();
            return user.USER_ID;
        }
    }
}
