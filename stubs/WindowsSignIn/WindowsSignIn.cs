// Stand-in for the host's Windows sign-in (the helpdesk site's sign-in mode W): in that mode nginx asks for a user
// name and password from its user file (stubs/WindowsSignIn/users) and passes the name it accepted to the site as the
// FastCGI parameter AUTH_USER. This HTTP module (registered in the site's web.config) makes that name the request's
// user, User.Identity.Name, as the host's Windows sign-in does. Without the parameter it leaves the request alone.
using System;
using System.Security.Principal;
using System.Web;

public class WindowsSignIn : IHttpModule
{
    public void Init(HttpApplication application)
    {
        application.AuthenticateRequest += delegate
        {
            var request = (HttpWorkerRequest)((IServiceProvider)application.Context).GetService(typeof(HttpWorkerRequest));
            string name = request.GetServerVariable("AUTH_USER");
            if (!string.IsNullOrEmpty(name))
                application.Context.User = new GenericPrincipal(new GenericIdentity(name, "Basic"), new string[0]);
        };
    }

    public void Dispose()
    {
    }
}
