/*
 * Builds a small tool window that stays on top and is centered on screen, whose only child is a
 * progress bar filling its 123 by 10 client area. The constructor calls Bootstrap.Stub.DoNothing
 * and InitializeInstance before InitializeComponent, which sets bar and form properties partly
 * directly and partly through static helpers that take object and cast it to the needed WinForms
 * type. Dispose releases the components container only on the disposing path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace LoadingIndicator
{
    internal partial class ProgressForm : Form
    {
        /// <summary>
        /// Null-checked in Dispose, so the form can be disposed whether or not a container exists.
        /// </summary>
        private Container components;
        /// <summary>
        /// Stays null until InitializeComponent creates it, and stays null if that method's guard
        /// skips the build.
        /// </summary>
        public ProgressBar progressBar1;

        /// <summary>
        /// NoInlining keeps this method and each helper below as a separate call instead of letting
        /// the JIT fold it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressForm()
        {
            Bootstrap.Stub.DoNothing();
            InitializeInstance(this);
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the container is left alone and only the base Dispose runs.
            if (components != null)
            {
                if (disposing)
                {
                    DisposeContainer(components);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// If the StringTable check returns true, nothing is built. Otherwise bar and form get the
        /// same 123 by 10 size, so the docked bar covers the client area. ResumeLayout(false)
        /// resumes layout without forcing an immediate pass. Value 65 within the default 0 to 100
        /// range draws the bar about two-thirds full.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            if (!Resources2.StringTable.CbyexHK7L(1124))
            {
                System.Resources.ResourceManager manager = new System.Resources.ResourceManager(ToType(GetTypeHandle(33554611)));
                this.progressBar1 = new System.Windows.Forms.ProgressBar();
                SuspendControlLayout(this);
                this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.progressBar1.Location = new System.Drawing.Point(0, 0);
                this.progressBar1.Name = Resources2.StringTable.A4mxlFpkj(96874);
                this.progressBar1.Size = new System.Drawing.Size(123, 10);
                this.progressBar1.TabIndex = 0;
                this.progressBar1.Value = 65;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(123, 10);
                ((System.Windows.Forms.Control.ControlCollection)GetControls(this)).Add(this.progressBar1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.Icon = (Icon)GetResourceObject(manager, Resources2.StringTable.A4mxlFpkj(96902));
                this.Name = Resources2.StringTable.A4mxlFpkj(96926);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = Resources2.StringTable.A4mxlFpkj(96952);
                this.TopMost = true;
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// An argument that isn't a Container throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeContainer(object A_0)
        {
            ((Container)A_0).Dispose();
        }

        /// <summary>
        /// The resolved handle goes to ToType, and the resulting Type seeds the ResourceManager
        /// used for the icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return Reflection2.TypeHandleResolver.ygCmeKMitQuOF(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ToType(RuntimeTypeHandle A_0)
        {
            return Type.GetTypeFromHandle(A_0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object A_0)
        {
            ((Control)A_0).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object A_0, DockStyle A_1)
        {
            ((Control)A_0).Dock = A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object A_0, Point A_1)
        {
            ((Control)A_0).Location = A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressBarName(object A_0, object A_1)
        {
            ((Control)A_0).Name = (string)A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object A_0, Size A_1)
        {
            ((Control)A_0).Size = A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object A_0, int A_1)
        {
            ((Control)A_0).TabIndex = A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressValue(object A_0, int A_1)
        {
            ((ProgressBar)A_0).Value = A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleBaseSize(object A_0, Size A_1)
        {
            ((Form)A_0).AutoScaleBaseSize = A_1;
        }

        /// <summary>
        /// Returned as object, so the caller casts it back to ControlCollection before adding the
        /// bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object A_0)
        {
            return ((Control)A_0).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object A_0, FormBorderStyle A_1)
        {
            ((Form)A_0).FormBorderStyle = A_1;
        }

        /// <summary>
        /// GetObject returns null for an unknown name, and the caller casts that result to Icon
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object A_0, object A_1)
        {
            return ((System.Resources.ResourceManager)A_0).GetObject((string)A_1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object A_0, object A_1)
        {
            ((Form)A_0).Icon = (Icon)A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object A_0, object A_1)
        {
            ((Control)A_0).Name = (string)A_1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object A_0, FormStartPosition A_1)
        {
            ((Form)A_0).StartPosition = A_1;
        }

        /// <summary>
        /// A non-string A_1 throws InvalidCastException, while null passes through the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object A_0, object A_1)
        {
            ((Control)A_0).Text = (string)A_1;
        }
    }
}
