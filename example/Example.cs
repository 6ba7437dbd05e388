/*
 * Prints the site's sign-in cookie header, taking site, user and password as arguments.
 */
#:project ../src
using System;
using SPCAMLQueryHelper.WebServiceWork;

Uri site = new Uri(args[0]);
Console.WriteLine(SharedStuff.GetAuthCookies(site, args[1], args[2]).GetCookieHeader(site));
