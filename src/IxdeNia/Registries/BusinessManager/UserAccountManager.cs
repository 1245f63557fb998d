/*
 * Loads a registry user's account, the user's active roles in one registry and the permissions of
 * those roles, all inside one data context in the constructor, then answers role, institution and
 * permission questions from those in-memory lists as an IPrincipal. Later database changes are not
 * seen by an existing instance. A page's permissions are merged from every matching grant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>What a user may do with one application object.</summary>
    public class Permissions
    {
        public bool NoAccess { get; set; }
        public bool ReadOnly { get; set; }
        public bool DeleteAllowed { get; set; }
        public bool InsertAllowed { get; set; }
        public bool UpdateAllowed { get; set; }
    }

    /// <summary>
    /// The signed-in registry user: the account, its active roles in the registry and their institutions,
    /// loaded from the registry database.
    /// </summary>
    public class UserAccountManager : IPrincipal
    {
        private readonly IIdentity _identity;
        private readonly USER _user;
        private readonly List<USER_ROLE> _roles;
        private readonly List<ROLE_PERMISSION> _permissions;

        public UserAccountManager(string userName, string registryCode)
        {
            // Outside a web request, or with no signed-in user, the identity is a generic one
            // named userName; otherwise it is the request's identity, whose name may differ from
            // userName.
            _identity = HttpContext.Current != null && HttpContext.Current.User != null
                ? HttpContext.Current.User.Identity
                : new GenericIdentity(userName);

            using (RegistriesDataAccess db = new RegistriesDataAccess())
            {
                _user = db.USERs.FirstOrDefault(u => u.USERNAME == userName);
                // An unknown user name is queried as user id 0, and FullName then falls back to
                // the identity's name.
                int userId = _user == null ? 0 : _user.USER_ID;
                _roles = (from ur in db.USER_ROLEs
                          join r in db.STD_ROLEs on ur.STD_ROLE_ID equals r.ID
                          join reg in db.STD_REGISTRies on r.STD_REGISTRY_ID equals reg.ID
                          where ur.USER_ID == userId && !ur.INACTIVE_FLAG && !r.INACTIVE_FLAG && reg.CODE == registryCode
                          select ur).ToList();
                // Attaching STD_ROLE while the context is still open lets RoleName and
                // IsInRole(string) read role names after the context is disposed.
                foreach (USER_ROLE ur in _roles)
                    ur.STD_ROLE = db.STD_ROLEs.First(r => r.ID == ur.STD_ROLE_ID);
                int[] roleIds = _roles.Select(r => r.STD_ROLE_ID).Distinct().ToArray();
                // Grants of all the user's roles are kept, whatever institution each role is held
                // at.
                _permissions = db.ROLE_PERMISSIONs.Where(p => roleIds.Contains(p.STD_ROLE_ID)).ToList();
            }
        }

        public IIdentity Identity { get { return _identity; } }

        public string FullName { get { return _user == null ? _identity.Name : _user.FULL_NAME; } }

        public string RoleName
        {
            // A role held at two institutions shows its name once, and no roles give an empty
            // string.
            get { return string.Join(", ", _roles.Select(r => r.STD_ROLE.NAME).Distinct().ToArray()); }
        }

        public bool IsInRole(string role)
        {
            // Matches either the role code or the role name, with case-sensitive comparison.
            return _roles.Any(r => r.STD_ROLE.CODE == role || r.STD_ROLE.NAME == role);
        }

        public bool IsInRole(int roleId)
        {
            return _roles.Any(r => r.STD_ROLE_ID == roleId);
        }

        public int[] GetRoles()
        {
            return _roles.Select(r => r.STD_ROLE_ID).Distinct().ToArray();
        }

        public int[] GetInstitutions()
        {
            return _roles.Select(r => r.STD_INSTITUTION_ID).Distinct().ToArray();
        }

        public bool HasAccessToRegistry()
        {
            return _roles.Count > 0;
        }

        /// <summary>The codes of the application objects (pages) that the user's roles reach.</summary>
        public string[] GetPagesByCode()
        {
            return _permissions.Select(p => p.APPOBJECT_CODE).Distinct().ToArray();
        }

        public Permissions GetPermissions(string appObjectCode)
        {
            // Ignores institutions, so a grant from a role held at any station counts.
            return Combine(_permissions.Where(p => string.Equals(p.APPOBJECT_CODE, appObjectCode, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>The permissions that the user's roles at that institution (or national roles) give.</summary>
        public Permissions GetPermissions(string appObjectCode, int institutionId)
        {
            // Roles held at the top institution count for every institution.
            int[] roleIds = _roles.Where(r => r.STD_INSTITUTION_ID == institutionId || r.STD_INSTITUTION_ID == STD_INSTITUTION.TopInstitutionId)
                                  .Select(r => r.STD_ROLE_ID).ToArray();
            return Combine(_permissions.Where(p => roleIds.Contains(p.STD_ROLE_ID)
                && string.Equals(p.APPOBJECT_CODE, appObjectCode, StringComparison.OrdinalIgnoreCase)));
        }

        private static Permissions Combine(IEnumerable<ROLE_PERMISSION> grants)
        {
            List<ROLE_PERMISSION> list = grants.ToList();
            // For example, grants A (read-only, insert) and B (update) give ReadOnly false because
            // not all grants are read-only, InsertAllowed false because A is read-only, and
            // UpdateAllowed true. No grants give NoAccess true and every other flag false.
            return new Permissions
            {
                NoAccess = list.Count == 0,
                ReadOnly = list.Count > 0 && list.All(p => p.READ_ONLY),
                InsertAllowed = list.Any(p => p.INSERT_ALLOWED && !p.READ_ONLY),
                UpdateAllowed = list.Any(p => p.UPDATE_ALLOWED && !p.READ_ONLY),
                DeleteAllowed = list.Any(p => p.DELETE_ALLOWED && !p.READ_ONLY)
            };
        }
    }
}
