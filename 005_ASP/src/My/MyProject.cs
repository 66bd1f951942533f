namespace My {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Web;
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.Devices;
    
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal  class MyComputer : Microsoft.VisualBasic.Devices.ServerComputer {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        public MyComputer() {
        }
    }
    
    [HideModuleName()]
    [StandardModule()]
    [GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject {

        private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();

        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer {
            [DebuggerHidden()]
            get {
                MyComputer computerObject = MyProject.m_ComputerObjectProvider.GetInstance;
                return computerObject;
            }
        }

        private static readonly MyProject.ThreadSafeObjectProvider<WebUser> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<WebUser>();
        
        [HelpKeyword("My.User")]
        internal static WebUser User {
            [DebuggerHidden()]
            get {
                WebUser userObject = MyProject.m_UserObjectProvider.GetInstance;
                return userObject;
            }
        }

        [HelpKeyword("My.Request")]
        internal static HttpRequest Request {
            [DebuggerHidden()]
            get {
                HttpContext context = HttpContext.Current;
                return context != null ? context.Request : null;
            }
        }

        [HelpKeyword("My.Response")]
        internal static HttpResponse Response {
            [DebuggerHidden()]
            get {
                HttpContext context = HttpContext.Current;
                return context != null ? context.Response : null;
            }
        }

        private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog>();
        
        [HelpKeyword("My.Application.Log")]
        internal static Microsoft.VisualBasic.Logging.AspLog Log {
            [DebuggerHidden()]
            get {
                Microsoft.VisualBasic.Logging.AspLog logObject = MyProject.m_LogObjectProvider.GetInstance;
                return logObject;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            [DebuggerHidden()]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
                this.m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }

            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    T local = this.m_Context.Value;
                    if (local == null) {
                        local = Activator.CreateInstance<T>();
                        this.m_Context.Value = local;
                    }
                    return local;
                }
            }

            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_2u2zr0qy {
        private FastObjectFactory_app_web_2u2zr0qy() {
        }

        static public object Create_ASP_test_aspx_aspx() {
            return new global::ASP.test_aspx_aspx();
        }
        
        static public object Create_ASP_default_aspx() {
            return new global::ASP.default_aspx();
        }
    }
}
