// Stand-in for the web server's Windows sign-in, which this host lacks: it signs in the user
// that the web server reports from a Basic authorization header, and checks no password.
using System;
using System.Web;
using System.Security.Principal;

[assembly: PreApplicationStartMethod(typeof(SignIn), "Start")]

public class SignIn : IHttpModule
{
    public static void Start()
    {
        HttpApplication.RegisterModule(typeof(SignIn));
    }

    public void Init(HttpApplication application)
    {
        application.AuthenticateRequest += delegate
        {
            string name = application.Request.ServerVariables["REMOTE_USER"];
            if (!String.IsNullOrEmpty(name))
            {
                application.Context.User = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
            }
        };
    }

    public void Dispose()
    {
    }
}
