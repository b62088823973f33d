using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The model and the project are static singletons in the program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: ValvoTec.Tests.FinalizersBetweenTests]

namespace ValvoTec.Tests
{
    /// <summary>
    /// Holds Mono's finalizer thread while a test runs and lets it catch up after the test. The windows the tests
    /// drop leave some 34,000 Fonts a run that only that thread deletes, and libgdiplus frees their fontconfig
    /// patterns there. Beside the test's own text layout (pango and fontconfig on the test's thread) that freeing
    /// now and then broke the heap: free() aborted in FcPatternDestroy and took the test host down.
    /// </summary>
    public sealed class FinalizersBetweenTests : Xunit.Sdk.BeforeAfterTestAttribute
    {
        private static readonly ManualResetEventSlim Held = new ManualResetEventSlim(true);
        private static readonly SemaphoreSlim Parked = new SemaphoreSlim(0);

        /// <summary>Finalized before the test, it keeps the finalizer thread until the test is over.</summary>
        private sealed class Gate { ~Gate() { Parked.Release(); Held.Wait(); } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Drop() => new Gate();

        public override void Before(MethodInfo methodUnderTest)
        {
            while (Parked.Wait(0)) { }
            Held.Reset();
            Drop();
            for (var i = 0; i < 50 && !Parked.Wait(20); i++) GC.Collect();
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Held.Set();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    /// <summary>
    /// Makes a ValvoTec form behind the licence check: its constructor never runs. Fields are read and
    /// set, and private methods called, by name.
    /// </summary>
    internal static class FormHarness
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A form with no controls: only its model fields are set as the constructor sets them.</summary>
        public static ValvoTec Bare()
        {
            var form = (ValvoTec)FormatterServices.GetUninitializedObject(typeof(ValvoTec));
            GC.SuppressFinalize(form);   // its Dispose would run on the finalizer thread, on fields never set
            Set(form, "curModel", Model.getCurModel());
            Set(form, "curProject", Project.getCurProject());
            return form;
        }

        /// <summary>
        /// A form whose window is built as the constructor builds it before the licence check:
        /// the Form base, InitializeComponent, InitializePanelSize, the model and a new project.
        /// </summary>
        public static ValvoTec Built()
        {
            var form = (ValvoTec)FormatterServices.GetUninitializedObject(typeof(ValvoTec));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            GC.SuppressFinalize(form);   // Mono's Form.Dispose(false) lays the window out on the finalizer thread
            Call(form, "InitializeComponent");
            Call(form, "InitializePanelSize");
            Set(form, "curModel", Model.getCurModel());
            Call(form, "newProject_OnExecuteCommand", null, null);
            return form;
        }

        public static T Ctl<T>(object o, string name) => (T)Get(o, name);

        public static void Text(object o, string name, string text) => Ctl<Control>(o, name).Text = text;

        /// <summary>The nodes under a tree's top nodes: the sections or units under their kinds.</summary>
        public static IEnumerable<TreeNode> Leaves(TreeView tree) => tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>());

        public static object Get(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return f.GetValue(o);
                var p = t.GetProperty(name, All);
                if (p != null) return p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) { f.SetValue(o, value); return; }
                var p = t.GetProperty(name, All);
                if (p != null) { p.SetValue(o, value); return; }
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
