/*
 * Shows a small, fixed, always-on-top window centered on screen, with a bold caption, a message
 * body and an OK button drawn over a two-color gradient. The form's string properties write
 * straight into the two labels. Its color properties forward to the nested panel, so the form
 * itself holds no state of its own. Each panel setter invalidates the panel, so the next paint
 * redraws the background from the current colors and flags.
 */
namespace GradientMessageBox
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.ComponentModel;

    internal class MessageBoxForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components; //Required designer variable.
        /// <summary>
        /// The panel fills the client area and parents both labels and the button, so they sit on
        /// top of its painted gradient.
        /// </summary>
        private MessageBoxForm.GradientPanel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public MessageBoxForm()
        {
            //Required for Windows Form Designer support

            InitializeComponent();
        }

        #region String properties

        /// <summary>
        /// Snag_Caption and MessageBoxCaption both read and write label1.Text, so whichever is set
        /// last wins; the two text properties share label2 in the same way.
        /// </summary>
        public string Snag_Caption
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        public string Snag_Text
        {
            get
            {
                return label2.Text;
            }
            set
            {
                label2.Text = value;
            }
        }

        public string MessageBoxCaption
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        public string MessageBoxText
        {
            get
            {
                return label2.Text;
            }
            set
            {
                label2.Text = value;
            }
        }

        #endregion

        #region Gradient color properties
        /// <summary>
        /// Gradient_Begin and MessageBoxGradientBegin both forward to the panel's begin color, and
        /// the two end-color properties share the end color in the same way.
        /// </summary>
        public Color Gradient_Begin
        {
            get
            {
                return panel1.GetBeginColor();
            }
            set
            {
                panel1.SetBeginColor(value);
            }
        }

        public Color Gradient_End
        {
            get
            {
                return panel1.GetEndColor();
            }
            set
            {
                panel1.SetEndColor(value);
            }
        }

        public Color MessageBoxGradientBegin
        {
            get
            {
                return panel1.GetBeginColor();
            }
            set
            {
                panel1.SetBeginColor(value);
            }
        }

        public Color MessageBoxGradientEnd
        {
            get
            {
                return panel1.GetEndColor();
            }
            set
            {
                panel1.SetEndColor(value);
            }
        }

		#endregion
        #region Design Support code

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not from a
        /// finalizer; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels and button are added to the panel, not to the form. Layout is suspended on
        /// both containers while properties are set. The panel's flags match its constructor
        /// defaults, but the begin color becomes white and the end color a light blue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxForm)); 
            label1 = new System.Windows.Forms.Label(); 
            label2 = new System.Windows.Forms.Label();
            panel1 = new MessageBoxForm.GradientPanel(); 
            button1 = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            this.SuspendLayout();

            panel1.SetBeginColor(Color.White);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(button1);
            panel1.SetHighlightEnabled(false);
            panel1.SetDiagonalGradient(true);
            panel1.Dock = DockStyle.Fill;
            panel1.SetEndColor(System.Drawing.Color.FromArgb(157, 211, 252));
            panel1.SetVerticalGradient(true);
            panel1.SetDrawsSolidFill(true);
            panel1.Location = new System.Drawing.Point(0, 0); 
            panel1.Name = "panel1";
            panel1.SetBlendEnabled(false);
            panel1.Size = new System.Drawing.Size(282, 154); 
            panel1.TabIndex = 0;

            label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(8, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(268, 88);
            label2.TabIndex = 2;
            label2.Text = "Form_Text";

            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label1.Location = new System.Drawing.Point(0, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(280, 16);
            label1.TabIndex = 1; 
            label1.Text = "Form_Caption"; 
            label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            button1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            button1.BackColor = System.Drawing.SystemColors.Control;
            button1.Location = new System.Drawing.Point(200, 127);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 20);
            button1.TabIndex = 0;
            button1.Text = "OK";
            button1.Click += new System.EventHandler(this.button1_Click);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(282, 154);
            this.Controls.Add(panel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ixmefenMessageBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;

            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The panel paints its own background with a linear gradient brush, choosing direction and
        /// color order from its flags at paint time.
        /// </summary>
        internal class GradientPanel : System.Windows.Forms.Panel
        {
            private System.Drawing.Color gradientBegin;
            private System.Drawing.Color gradientEnd;
            /// <summary>
            /// When true, OnPaint uses LinearGradientMode.Horizontal, so colors change from left to
            /// right; when false, it uses Vertical.
            /// </summary>
            private bool verticalGradient;
            /// <summary>
            /// When false, OnPaint swaps the begin and end colors before building the brush.
            /// </summary>
            private bool drawsSolidFill;
            /// <summary>
            /// When true, a diagonal mode replaces the horizontal or vertical choice, and
            /// diagonalGradient picks which diagonal.
            /// </summary>
            private bool highlightEnabled;
            private bool diagonalGradient;
            /// <summary>
            /// When true, the brush gets a bell-shaped blend that peaks at the end color 70 percent
            /// of the way across and fades back toward the begin color at both edges.
            /// </summary>
            private bool blendEnabled;

            public System.Drawing.Color GetBeginColor()
            {
                return gradientBegin;
            }

            /// <summary>
            /// Invalidating here lets color changes made through the form appear on the next paint
            /// without an explicit refresh.
            /// </summary>
            public void SetBeginColor(System.Drawing.Color value)
            {
                gradientBegin = value;
                this.Invalidate();
            }

            public bool GetBlendEnabled()
            {
                return blendEnabled;
            }

            public void SetBlendEnabled(bool value)
            {
                blendEnabled = value;
                this.Invalidate();
            }

            public bool GetVerticalGradient()
            {
                return verticalGradient;
            }

            public void SetVerticalGradient(bool value)
            {
                verticalGradient = value;
                this.Invalidate();
            }

            public bool GetHighlightEnabled()
            {
                return highlightEnabled;
            }

            public void SetHighlightEnabled(bool value)
            {
                highlightEnabled = value;
                this.Invalidate();
            }

            public bool GetDiagonalGradient()
            {
                return diagonalGradient;
            }

            public void SetDiagonalGradient(bool value)
            {
                diagonalGradient = value;
                this.Invalidate();
            }

            public bool GetDrawsSolidFill()
            {
                return drawsSolidFill;
            }

            public void SetDrawsSolidFill(bool value)
            {
                drawsSolidFill = value;
                this.Invalidate();
            }

            public System.Drawing.Color GetEndColor()
            {
                return gradientEnd;
            }

            public void SetEndColor(System.Drawing.Color value)
            {
                gradientEnd = value;
                this.Invalidate();
            }

            #region Constructor
            /// <summary>
            /// With user painting and double buffering, OnPaint draws the background itself without
            /// flicker. ResizeRedraw makes a resize repaint the whole gradient, not only the newly
            /// exposed strip.
            /// </summary>
            public GradientPanel() : base()
            {
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.ResizeRedraw, true);
                this.SetStyle(ControlStyles.ContainerControl, true);

                gradientBegin = SystemColors.ActiveCaption;
                gradientEnd = SystemColors.Control;

                this.verticalGradient = true;
                this.drawsSolidFill = true;
                this.highlightEnabled = false;
                this.blendEnabled = false;
                this.diagonalGradient = true;
            }
            #endregion
            #region OnPaint
            /// <summary>
            /// With the form's settings (highlight off, vertical flag on, solid fill on), the brush
            /// runs left to right from white to light blue. Turning highlight on with
            /// diagonalGradient true would run it from the top-left corner to the bottom-right.
            /// </summary>
            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                LinearGradientMode lGradMode;
                Color col1 = this.gradientBegin;
                Color col2 = this.gradientEnd;

                if (this.verticalGradient)
                {
                    lGradMode = LinearGradientMode.Horizontal;
                }
                else
                {
                    lGradMode = LinearGradientMode.Vertical;
                }

                if (!this.drawsSolidFill)
                {
                    col1 = gradientEnd;
                    col2 = gradientBegin;
                }

                if (this.highlightEnabled)
                {
                    if (this.diagonalGradient)
                    {
                        lGradMode = LinearGradientMode.ForwardDiagonal;
                    }
                    else
                    {
                        lGradMode = LinearGradientMode.BackwardDiagonal;
                    }
                }

                // A LinearGradientBrush cannot be built from a zero-width or zero-height
                // rectangle, so painting stops here when the panel has no area.
                if (this.Width <= 0 || this.Height <= 0)
                {
                    return;
                }

                Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);
                LinearGradientBrush lbr = new LinearGradientBrush(rec, col1, col2, lGradMode);

                if (this.blendEnabled)
                {
                    lbr.SetSigmaBellShape(0.7f);
                }

                e.Graphics.FillRectangle(lbr, rec);
                new SolidBrush(this.ForeColor);
            }
            #endregion
        }
    }
}
