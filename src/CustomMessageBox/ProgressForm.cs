/*
 * Builds a small always-on-top tool window, centered on screen, holding one progress bar that
 * fills its client area. The constructor runs a startup hook and an instance initializer before
 * InitializeComponent. InitializeComponent sets every control and form property through static
 * helpers, each of which casts an object argument to the expected WinForms type and assigns or
 * calls one member. Dispose releases the component container, when present, before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppBootstrap;

namespace CustomMessageBox
{
	internal partial class ProgressForm : Form
	{
		/// <summary>
		/// Released in Dispose only when not null.
		/// </summary>
		private Container components;

		/// <summary>
		/// InitializeComponent docks this bar to fill the 123 by 10 client area and sets its value
		/// to 65.
		/// </summary>
		public ProgressBar progressBar1;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressForm()
		{
			// The startup hook runs before any control is created, so its effects are in place
			// when InitializeComponent builds the form.
			ProgressForm.RunStartup();
			ProgressForm.InitializeInstance(this);
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Only a dispose call with disposing true releases the container; calls with disposing
			// false skip it.
			if (disposing && this.components != null)
			{
				ProgressForm.DisposeContainer(this.components);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while properties are set, then resumed without a forced layout pass;
		/// the icon is read from the resources of the type resolved from the token.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ResourceManager resourceManager = new ResourceManager(ProgressForm.ToType(ProgressForm.GetTypeHandle(33554506)));
			this.progressBar1 = new ProgressBar();
			this.SuspendLayout();
			ProgressForm.SetDock(this.progressBar1, DockStyle.Fill);
			ProgressForm.SetLocation(this.progressBar1, new Point(0, 0));
			this.progressBar1.Name = "progressBar1";
			ProgressForm.SetSize(this.progressBar1, new Size(123, 10));
			ProgressForm.SetTabIndex(this.progressBar1, 0);
			ProgressForm.SetProgressValue(this.progressBar1, 65);
			ProgressForm.SetAutoScaleBaseSize(this, new Size(5, 13));
			ProgressForm.SetClientSize(this, new Size(123, 10));
			ProgressForm.AddControl(ProgressForm.GetControls(this), this.progressBar1);
			ProgressForm.SetBorderStyle(this, FormBorderStyle.FixedToolWindow);
			base.Icon = (Icon)ProgressForm.GetResourceObject(resourceManager, "$this.Icon");
			this.Name = "publish";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "对账文件发布程序";
			base.TopMost = true;
			ProgressForm.ResumeControlLayout(this, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunStartup()
		{
			Bootstrapper.Ae2gUpOzlohnv();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsReady()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDisabled()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeContainer(object container)
		{
			((Container)container).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return MetadataResolver.XlDEgEIIFxdHUYC1od.fX5gUpa5CIO6M(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ToType(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object control, DockStyle dock)
		{
			((Control)control).Dock = dock;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, Point location)
		{
			((Control)control).Location = location;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, Size size)
		{
			((Control)control).Size = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int tabIndex)
		{
			((Control)control).TabIndex = tabIndex;
		}

		/// <summary>
		/// ProgressBar.Value throws outside Minimum to Maximum; 65 fits the default 0 to 100 range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressValue(object progressBar, int value)
		{
			((ProgressBar)progressBar).Value = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleBaseSize(object form, Size size)
		{
			((Form)form).AutoScaleBaseSize = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object form, Size size)
		{
			((Form)form).ClientSize = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderStyle(object form, FormBorderStyle style)
		{
			((Form)form).FormBorderStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resourceManager, object name)
		{
			// GetObject returns null for a missing name, which the caller's cast to Icon passes
			// through as a null icon.
			return ((ResourceManager)resourceManager).GetObject((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
