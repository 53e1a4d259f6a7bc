/*
 * Supplies the project-wide objects Computer, Application, User, Forms and WebServices.
 * ThreadSafeObjectProvider creates each one lazily on first access and keeps one per thread.
 * Startup runs through MyApplication.Main, which calls Run on Application; its OnCreateMainForm
 * then reads Forms.Main, so that first read builds the Main window. MyForms caches the window,
 * rebuilds it once it is disposed, lets callers dispose it by assigning null, and blocks recursive
 * creation of the same form type on one thread.
 */
namespace WindowsApplication1.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal static class MyProject
    {
        /// <summary>
        /// Each provider hands out one instance per thread, so code on another thread gets a
        /// different Computer, Application, User or Forms object than the startup thread.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            /// <summary>
            /// Holds the current Main form. It is null until the first read and becomes null again
            /// after the property is set to null.
            /// </summary>
            public global::WindowsApplication1.Main m_Main;

            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms()
            {
            }

            public global::WindowsApplication1.Main Main
            {
                get
                {
                    // The field is reassigned on every read, so a missing or disposed form is
                    // replaced by a new one. A Main form that was closed and disposed is therefore
                    // rebuilt on the next access.
                    this.m_Main = Create__Instance__<global::WindowsApplication1.Main>(this.m_Main);
                    return this.m_Main;
                }
                set
                {
                    // Assigning the current form does nothing, and any other non-null form is
                    // rejected. The only real change this setter allows is null, which disposes
                    // the form.
                    if (value == this.m_Main)
                    {
                        return;
                    }
                    if (value != null)
                    {
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__<global::WindowsApplication1.Main>(ref this.m_Main);
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                // A null or disposed instance triggers creation, while a live one is returned
                // unchanged.
                if (Instance == null || Instance.IsDisposed)
                {
                    // m_FormBeingCreated is per thread and records the form types whose
                    // constructor is running. If Main's constructor itself reads Forms.Main, the
                    // type is still recorded, so the nested call throws instead of recursing
                    // without end.
                    if (m_FormBeingCreated != null)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
                        }
                    }
                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return global::System.Activator.CreateInstance<T>();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex)
                    {
                        global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        // Activator delivers a form constructor's exception wrapped in
                        // TargetInvocationException. When there is an inner exception, it is
                        // rethrown as an InvalidOperationException that carries its message and
                        // the inner exception itself; otherwise the original is rethrown
                        // unchanged.
                        if (ex.InnerException == null)
                        {
                            throw;
                        }
                        string message = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", new string[] { ex.InnerException.Message });
                        throw new global::System.InvalidOperationException(message, ex.InnerException);
                    }
                    finally
                    {
                        // This runs on both success and failure, so a failed construction does not
                        // leave the type marked and block every later attempt on this thread.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                return Instance;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                // Disposes the form and then clears the caller's field through ref. This is how
                // setting Forms.Main to null makes the next read build a new form.
                instance.Dispose();
                instance = default(T);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                // Unlike the forms version, there is no disposal check or recursion guard here; a
                // non-null instance is simply reused.
                if (instance == null)
                {
                    return global::System.Activator.CreateInstance<T>();
                }
                return instance;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Only clears the reference; the object itself is not disposed here.
                instance = default(T);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// ThreadStatic on a static field of a generic class gives one slot per thread for each
            /// closed type T. Each provider field above has a distinct T, so each keeps its own
            /// per-thread instance.
            /// </summary>
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider()
            {
            }

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    // Creates the instance on the first read on each thread and reuses it
                    // afterward; nothing in this class resets it.
                    if (m_ThreadStaticValue == null)
                    {
                        m_ThreadStaticValue = global::System.Activator.CreateInstance<T>();
                    }
                    return m_ThreadStaticValue;
                }
            }
        }
    }
}
