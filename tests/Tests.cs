/*
 * Checks that GetAuthCookies gives a container whose sign-in cookie goes only to the given site,
 * and that a null password throws.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System;
using System.Net;
using SPCAMLQueryHelper.WebServiceWork;
using Xunit;

public class SharedStuffTests
{
    [Fact]
    public void GetAuthCookiesBindsTheSignInCookieToTheSite()
    {
        Uri site = new Uri("https://a.sharepoint.com/sites/dev");
        CookieContainer cookies = SharedStuff.GetAuthCookies(site, "me", "pw");
        Assert.StartsWith("SPOIDCRL=", cookies.GetCookieHeader(site));
        // A different host matches no stored cookie, so its header is empty.
        Assert.Equal("", cookies.GetCookieHeader(new Uri("https://b.example.com/")));
        Assert.Throws<NullReferenceException>(() => SharedStuff.GetAuthCookies(site, "me", null));
    }
}
