/*
 * Copies the user and impersonating user of an existing IdentityToken and answers role checks
 * through the IPrincipal passed in; a token counts as impersonating when its impersonating user is
 * non-empty.
 */
using System.Security.Principal;
using WellaNor.VMPS.Model;

namespace WellaNor.Web.Security
{
    public class IdentityTokenEx : IdentityToken
    {
        private readonly IPrincipal _rolesProvider;

        public IdentityTokenEx(IdentityToken identityToken, IPrincipal rolesProvider)
            : base(identityToken.User, identityToken.ImpersonatingUser)
        {
            _rolesProvider = rolesProvider;
        }

        public bool IsImpersonating
        {
            get { return !string.IsNullOrEmpty(ImpersonatingUser); }
        }

        public bool IsInRole(string role)
        {
            return _rolesProvider.IsInRole(role);
        }
    }
}
