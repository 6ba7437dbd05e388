// Stand-in for the SharePoint Online sign-in service, which is out of reach here: any password signs in.
using System;
using System.Security;

namespace Microsoft.SharePoint.Client
{
    public class SharePointOnlineCredentials
    {
        public SharePointOnlineCredentials(string userName, SecureString password)
        {
        }

        public string GetAuthenticationCookie(Uri url)
        {
            return "SPOIDCRL=" + Guid.NewGuid().ToString("N");
        }
    }
}
