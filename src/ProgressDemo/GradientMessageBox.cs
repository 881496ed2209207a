/*
 * Builds a small top-most message window: a caption label, a body label and a close button sit on
 * a panel that paints itself with a linear gradient. The public properties read and write the two
 * label texts and the panel's two gradient colours through static helpers, each of which casts an
 * object argument to a concrete control type and touches one member. The constructor runs
 * ConfigureApplication and CQoRD3qeJuwFcw1n3Gb before InitializeComponent creates and lays out the
 * controls. GradientPanel keeps its colours and style flags in fields, and every setter
 * invalidates the panel so OnPaint redraws with the new values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ProgressDemo
{
	internal partial class GradientMessageBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer component container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;
		//定义面板

		private GradientPanel    panel1;
		/// <summary>
		/// Close button; its Click handler closes the form.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// 消息主题
		/// </summary>
        public string Snag_Caption
        {
            get
            {
                // Reads the same label as MessageBoxCaption, so the two properties are aliases of
                // one caption.
                return (string)GetControlText(label1);
            }
            set
            {
                // Writes label1 directly, with the same effect as the MessageBoxCaption setter.
                label1.Text = value;
            }
        }
		/// <summary>
		/// 消息主题
		/// </summary>
        public string MessageBoxCaption
        {
            get
            {
                return (string)GetControlText(label1);
            }
            set
            {
                // SetControlText casts the value to string before assigning it to the label.
                SetControlText(label1, value);
            }
        }
		/// <summary>
		/// Caption label: bold, centred at the top, anchored left and right so it stretches with
		/// the form's width.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Body label, anchored on all four sides so it grows and shrinks with the form.
		/// </summary>
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// 消息内容
		/// </summary>
        public string Snag_Text
        {
            get
            {
                return (string)GetControlText(label2);
            }
            set
            {
                // Same label as MessageBoxText; both setters change one text.
                label2.Text = value;
            }
        }
		/// <summary>
		/// 消息内容
		/// </summary>
        public string MessageBoxText
        {
            get
            {
                return (string)GetControlText(label2);
            }
            set
            {
                SetControlText(label2, value);
            }
        }
		/// <summary>
		///  起始颜色
		/// </summary>
        public Color Gradient_Begin
        {
            get
            {
                // Gradient_Begin and MessageBoxGradientBegin share panel1's begin colour, which
                // InitializeComponent sets to white.
                return GetPanelBeginColor(panel1);
            }
            set
            {
                SetPanelBeginColor(panel1, value);
            }
        }
		/// <summary>
		/// 消息区域的起始颜色
		/// </summary>
        public Color MessageBoxGradientBegin
        {
            get
            {
                return GetPanelBeginColor(panel1);
            }
            set
            {
                SetPanelBeginColor(panel1, value);
            }
        }
		/// <summary>
		/// 消息区域的终止颜色
		/// </summary>
        public Color MessageBoxGradientEnd
        {
            get
            {
                return GetPanelEndColor(panel1);
            }
            set
            {
                // InitializeComponent sets the end colour to RGB(157, 211, 252); setting it here
                // triggers a repaint.
                SetPanelEndColor(panel1, value);
            }
        }
		/// <summary>
		///  终止颜色
		/// </summary>
        public Color Gradient_End
        {
            get
            {
                return GetPanelEndColor(panel1);
            }
            set
            {
                // Calls the panel directly rather than SetPanelEndColor; the result is the same.
                panel1.SetEndColor(value);
            }
        }
		public GradientMessageBox()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			ConfigureApplication();
			// Receives the form after ConfigureApplication and before any child control exists.
			CQoRD3qeJuwFcw1n3Gb(this);
			// Returns at once when Resources2.FeatureFlags.v2o5MyA7w(488) is false, leaving
			// panel1, label1, label2 and button1 null, and every property above dereferences them.
			// Otherwise it sets the panel flags so that isHorizontal and isInverted are true and
			// hasOverlay and bellShape are false, and OnPaint then fills left to right from white
			// to RGB(157, 211, 252).
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on the disposing path, not from a finalizer.
			if( disposing )
			{
				if (components != null)
				{
					DisposeContainer(components);
				}
			}
			// Base Form cleanup runs whether or not disposing is true.
			base.Dispose( disposing );
		}
	
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			if (!Resources2.FeatureFlags.v2o5MyA7w(488))
			{
				return;
			}
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GradientMessageBox));
			this.panel1 = new GradientMessageBox.GradientPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			SuspendControlLayout(panel1);
			SuspendFormLayout(this);
			SetPanelBeginColor(panel1, GetWhiteColor());
            AddControl(GetControls(panel1), this.label2);
			AddControl(GetControls(panel1), label1);
			panel1.Controls.Add(this.button1);
			SetPanelFlag(panel1, false);
			panel1.SetIsDiagonal(true);
			SetDock(panel1,System.Windows.Forms.DockStyle.Fill);
			panel1.SetEndColor(FromRgb(157, 211, 252));
			SetPanelHasBorder(panel1,true);
			SetPanelInverted(panel1,true);
			SetLocation(panel1,new System.Drawing.Point(0, 0));
			SetName(panel1,Resources2.FeatureFlags.fy(54984));
			SetPanelDiagonal(panel1,false);
			SetSize(panel1,new System.Drawing.Size(282, 154));
			SetTabIndex(panel1,0);
			SetAnchor(label2, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			SetBackColor(label2,GetTransparentColor());
			SetLocation(label2,new System.Drawing.Point(8, 32));
			SetName(label2,Resources2.FeatureFlags.fy(55000));
			SetSize(label2,new System.Drawing.Size(268, 88));
		    SetTabIndex(label2,2);
			SetControlText(label2,Resources2.FeatureFlags.fy(55016));
			SetAnchor(label1, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			SetBackColor(label1,GetTransparentColor());
			SetFont(label1,new System.Drawing.Font(Resources2.FeatureFlags.fy(55182), 8.25F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))));
			label1.Location = new System.Drawing.Point(0, 8);
			SetName(label1,Resources2.FeatureFlags.fy(55226));
			SetSize(label1,new System.Drawing.Size(280, 16));
			SetTabIndex(label1,1);
			SetControlText(label1,Resources2.FeatureFlags.fy(55242));
			SetTextAlign(label1,System.Drawing.ContentAlignment.TopCenter);
			SetAnchor(button1, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			SetBackColor(button1,GetControlColor());
			SetLocation(button1,new System.Drawing.Point(200, 127));
			SetName(button1,Resources2.FeatureFlags.fy(55288));
			SetSize(button1,new System.Drawing.Size(75, 20));
			SetTabIndex(button1,0);
			SetControlText(button1,Resources2.FeatureFlags.fy(55306));
			AddClickHandler(button1,new System.EventHandler(this.button1_Click));
			SetAutoScaleBaseSize(this,new System.Drawing.Size(5, 13));
			SetClientSize(this,new System.Drawing.Size(282, 154));
			this.Controls.Add(this.panel1);
			SetBorderStyle(this,System.Windows.Forms.FormBorderStyle.FixedToolWindow);
			SetIcon(this,((System.Drawing.Icon)(GetResourceObject(resources,Resources2.FeatureFlags.fy(55314)))));
			this.Name = Resources2.FeatureFlags.fy(55338);
			SetStartPosition(this,System.Windows.Forms.FormStartPosition.CenterScreen);
			SetTopMost(this,true);
			ResumeControlLayout(panel1,false);
			ResumeFormLayout(this,false);
		}
		#endregion
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Close disposes a form shown with Show; a form shown with ShowDialog is only hidden.
            CloseForm(this);
        }
		internal static object GetControlText(object control)
		{
			// Each helper casts its object argument, so a wrong type fails with
			// InvalidCastException at run time.
			return ((Control)control).Text;
		}
		
		internal static void SetControlText(object control, object value)
		{
			((Control)control).Text = (System.String)value;
		}
		
		internal static Color GetPanelBeginColor(object panel)
		{
			return((GradientPanel)panel).GetBeginColor();
		}
		
		internal static void SetPanelBeginColor(object panel, Color value)
		{
			((GradientPanel)panel).SetBeginColor(value);
		}
		
		internal static Color GetPanelEndColor(object panel)
		{
			return((GradientPanel)panel).GetEndColor();
		}
		
		internal static void SetPanelEndColor(object panel, Color value)
		{
			((GradientPanel)panel).SetEndColor(value);
		}
		
		internal static void ConfigureApplication()
		{
			// Runs before any control is created because the constructor calls it first.
			Startup.StartupInitializer.Run();
		}
		
		/// <summary>
		/// Disposing the container disposes every component added to it.
		/// </summary>
		internal static void DisposeContainer(object container)
		{
			((IContainer)container).Dispose();
		}
		
		/// <summary>
		/// Holds layout until ResumeControlLayout, so the later position and size changes are
		/// applied in one pass.
		/// </summary>
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}
		
		internal static void SuspendFormLayout(object form)
		{
			((Control)form).SuspendLayout();
		}

		internal static Color GetWhiteColor()
		{
			return System.Drawing.Color.White;
		}

		internal static System.Object GetControls(System.Object control)
		{
			return((System.Windows.Forms.Control)control).Controls;
		}
		
		internal static void AddControl(System.Object controls, System.Object control)
		{
			((System.Windows.Forms.Control.ControlCollection)controls).Add((Control)control);
		}
		
		/// <summary>
		/// Sets the panel's hasOverlay flag; when it is true, OnPaint switches to a diagonal
		/// gradient.
		/// </summary>
		internal static void SetPanelFlag(System.Object panel, System.Boolean value)
		{
			((GradientPanel)panel).SetHasOverlay(value);
		}
		
		internal static void SetDock(System.Object control, System.Windows.Forms.DockStyle value)
		{
			((Control)control).Dock = value;
		}
		
		internal static System.Drawing.Color FromRgb(System.Int32 red, System.Int32 green, System.Int32 blue)
		{
			// Alpha is 255; each component must be 0 to 255, or FromArgb throws ArgumentException.
			return System.Drawing.Color.FromArgb(red, green, blue);
		}
		
		/// <summary>
		/// Sets isHorizontal, which chooses Horizontal over Vertical in OnPaint.
		/// </summary>
		internal static void SetPanelHasBorder(System.Object panel, System.Boolean value)
		{
			((GradientPanel)panel).SetIsHorizontal(value);
		}
		
		/// <summary>
		/// Sets isInverted; when it is false, OnPaint swaps the two colours.
		/// </summary>
		internal static void SetPanelInverted(System.Object panel, System.Boolean value)
		{
			((GradientPanel)panel).SetIsInverted(value);
		}
		
		internal static void SetLocation(System.Object control, System.Drawing.Point value)
		{
			((Control)control).Location = value;
		}
		
		internal static void SetName(System.Object control, System.Object value)
		{
			((Control)control).Name = (System.String)value;
		}
		
		/// <summary>
		/// Sets bellShape, not isDiagonal; when it is true, OnPaint applies a sigma bell falloff.
		/// </summary>
		internal static void SetPanelDiagonal(System.Object panel, System.Boolean value)
		{
			((GradientPanel)panel).SetBellShape(value);
		}
		
		internal static void SetSize(System.Object control, System.Drawing.Size value)
		{
			((Control)control).Size = value;
		}
		
		internal static void SetTabIndex(System.Object control, System.Int32 value)
		{
			((Control)control).TabIndex = value;
		}
		
		internal static void SetAnchor(System.Object control, System.Windows.Forms.AnchorStyles value)
		{
			((Control)control).Anchor = value;
		}
		
		internal static System.Drawing.Color GetTransparentColor()
		{
			return System.Drawing.Color.Transparent;
		}
		
		internal static void SetBackColor(System.Object control, System.Drawing.Color value)
		{
			((Control)control).BackColor = value;
		}
		
		internal static void SetFont(System.Object control, System.Object value)
		{
			((Control)control).Font = (System.Drawing.Font)value;
		}
		
		internal static void SetTextAlign(System.Object label, System.Drawing.ContentAlignment value)
		{
			((Label)label).TextAlign = value;
		}

		internal static System.Drawing.Color GetControlColor()
		{
			return System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// Each call adds another subscription, so calling it twice runs the handler twice per
		/// click.
		/// </summary>
		internal static void AddClickHandler(System.Object control, System.Object handler)
		{
			((Control)control).Click += (System.EventHandler)handler;
		}
		
		/// <summary>
		/// The 5x13 base size is the reference font size the form scales from.
		/// </summary>
		internal static void SetAutoScaleBaseSize(System.Object form, System.Drawing.Size value)
		{
			((Form)form).AutoScaleBaseSize = value;
		}
		
		internal static void SetClientSize(System.Object form, System.Drawing.Size value)
		{
			((Form)form).ClientSize = value;
		}
		
		internal static void SetBorderStyle(System.Object form, System.Windows.Forms.FormBorderStyle value)
		{
			((Form)form).FormBorderStyle = value;
		}
		
		internal static System.Object GetResourceObject(System.Object resourceManager, System.Object name)
		{
			// ResourceManager.GetObject returns null when no resource has the given name.
			return((System.Resources.ResourceManager)resourceManager).GetObject((System.String)name);
		}
		
		internal static void SetIcon(System.Object form, System.Object icon)
		{
			((Form)form).Icon = (System.Drawing.Icon)icon;
		}
		
		internal static void SetStartPosition(System.Object form, System.Windows.Forms.FormStartPosition value)
		{
			((Form)form).StartPosition = value;
		}
		
		internal static void SetTopMost(System.Object form, System.Boolean value)
		{
			((Form)form).TopMost = value;
		}
		
		/// <summary>
		/// Passing false resumes layout without forcing an immediate layout pass.
		/// </summary>
		internal static void ResumeControlLayout(System.Object control, System.Boolean performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
		
		internal static void ResumeFormLayout(System.Object form, System.Boolean performLayout)
		{
			((Control)form).ResumeLayout(performLayout);
		}
		
		internal static void CloseForm(System.Object form)
		{
			((Form)form).Close();
		}
		/// <summary>
		/// Panel that fills its whole client area with a LinearGradientBrush built from the fields
		/// below; each setter stores its value and invalidates the panel.
		/// </summary>
		internal class GradientPanel : System.Windows.Forms.Panel
		{
			/// <summary>
			/// Both colours stay default(Color), which is transparent black, until set.
			/// </summary>
			private System.Drawing.Color beginColor;
			private System.Drawing.Color endColor;
			private System.Boolean isHorizontal;
			private System.Boolean    isInverted;
			/// <summary>
			/// When true, replaces the horizontal or vertical mode with a diagonal one.
			/// </summary>
			private System.Boolean    hasOverlay;
			/// <summary>
			/// Matters only while hasOverlay is true: true means ForwardDiagonal, false means
			/// BackwardDiagonal.
			/// </summary>
			private System.Boolean    isDiagonal;
			private System.Boolean    bellShape;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Drawing.Color GetBeginColor()
			{
				return beginColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetBeginColor(System.Drawing.Color value)
			{
				beginColor = value;
				// Invalidate only queues a repaint, so several setters called in a row cause one
				// paint.
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Boolean GetBellShape()
			{
				return bellShape;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetBellShape(System.Boolean value)
			{
				bellShape = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Boolean GetIsHorizontal()
			{
				return isHorizontal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetIsHorizontal(System.Boolean value)
			{
				isHorizontal = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Boolean GetHasOverlay()
			{
				return hasOverlay;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetHasOverlay(System.Boolean value)
			{
				hasOverlay = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Boolean GetIsDiagonal()
			{
				return isDiagonal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetIsDiagonal(System.Boolean value)
			{
				isDiagonal = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Boolean GetIsInverted()
			{
				return isInverted;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetIsInverted(System.Boolean value)
			{
				isInverted = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public System.Drawing.Color GetEndColor()
			{
				return endColor;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void SetEndColor(System.Drawing.Color value)
			{
				endColor = value;
				InvalidateControl(this);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
			{
				// When Resources2.FeatureFlags.v2o5MyA7w(492) is true, nothing is drawn.
				if(Resources2.FeatureFlags.v2o5MyA7w(492))
				{
					return;
				}

				// Start from begin and end unswapped; the inversion check below may swap them.
				System.Drawing.Color startColor=beginColor,stopColor=endColor;
				LinearGradientMode mode;

				//水平或垂直渐进模式
				if(isHorizontal)
				{
					mode=System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
				}
				else
				{
					mode=System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				}
				//未反转时交换起始颜色与终止颜色
				if(!isInverted)
				{
					// Not inverted puts the end colour first; with white to light blue horizontal,
					// the left edge becomes light blue and the right edge white.
					startColor=endColor;
					stopColor=beginColor;
				}
				//对角线渐进模式
				if(hasOverlay)
				{
					if(isDiagonal)
					{
						// Runs from the upper-left corner to the lower-right, overriding the
						// horizontal or vertical choice.
						mode=System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
					}
					else
					{
						// Runs from the upper-right corner to the lower-left.
						mode=System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
					}
				}
				// LinearGradientBrush throws for an empty rectangle, so a zero-width or
				// zero-height panel skips painting.
				if(GetWidth(this)<=0 || GetHeight(this)<=0)
				{
					return;
				}

				Rectangle bounds = new Rectangle(0, 0, GetWidth(this), GetHeight(this));
				LinearGradientBrush brush = new LinearGradientBrush(bounds,startColor,stopColor,mode);
				//设置渐进形状
				if(bellShape)
				{
					// SetSigmaBellShape(0.7f) peaks the stop colour 70% of the way across, with
					// the start colour at both edges.
					ApplyBellShape(brush, 0.7f);
				}
				// Fills the full client rectangle and covers the panel's background.
				FillRect(GetGraphics(e), brush, bounds);
			}
			internal static void InvalidateControl(System.Object control)
			{
				((Control)control).Invalidate();
			}
			
			/// <summary>
			/// SetStyle is protected on Control; the cast to GradientPanel lets this static member
			/// inside the panel type reach it.
			/// </summary>
			internal static void SetControlStyle(System.Object control, System.Windows.Forms.ControlStyles style,System.Boolean value)
			{
				((GradientPanel)control).SetStyle(style, value);
			}
			
			internal static System.Drawing.Color GetActiveCaptionColor()
			{
				// System colour for an active window's title bar.
				return System.Drawing.SystemColors.ActiveCaption;
			}
			
			internal static System.Drawing.Color GetDefaultControlColor()
			{
				return System.Drawing.SystemColors.Control;
			}
			
			internal static System.Int32 GetWidth(System.Object control)
			{
				return((Control)control).Width;
			}
			
			internal static System.Int32 GetHeight(System.Object control)
			{
				return((Control)control).Height;
			}
			
			internal static System.Object GetGraphics(System.Object paintArgs)
			{
				// This Graphics is valid only while the paint event runs.
				return((System.Windows.Forms.PaintEventArgs)paintArgs).Graphics;
			}
			
			internal static void ApplyBellShape(System.Object brush, System.Single focus)
			{
				((System.Drawing.Drawing2D.LinearGradientBrush)brush).SetSigmaBellShape(focus);
			}
			
			internal static void FillRect(System.Object graphics, System.Object brush, System.Drawing.Rectangle rect)
			{
				((System.Drawing.Graphics)graphics).FillRectangle((System.Drawing.Brush)brush, rect);
			}
			
			internal static System.Drawing.Color GetForeColor(System.Object control)
			{
				// Returns the control's ForeColor, which is inherited from its parent unless set.
				return((Control)control).ForeColor;
			}
		}
	}
}
