/*
 * Turns a SharePoint Online user name and plain-text password into a CookieContainer that holds
 * the site's authentication cookie, so later web service requests to that URI can send it.
 */
using System;
using System.Net;
using System.Security;
using Microsoft.SharePoint.Client;
using System.Runtime.CompilerServices;

namespace SPCAMLQueryHelper.WebServiceWork
{
    public class SharedStuff
    {

        public static CookieContainer GetAuthCookies(Uri webUri, string userName, string password)
        {
            SecureString @securePassWord = new SecureString();
            // SharePointOnlineCredentials takes a SecureString, so the plain password is copied in
            // one character at a time.
            foreach (char c in password) @securePassWord.AppendChar(c);
            SharePointOnlineCredentials credentials = new SharePointOnlineCredentials(userName, @securePassWord);
            string authCookie = credentials.GetAuthenticationCookie(webUri);
            CookieContainer authCookies = new CookieContainer();
            authCookies.SetCookies(webUri, authCookie);
            return authCookies;
        }
    }
}
