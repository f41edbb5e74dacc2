/*
 * Builds a borderless 560x394 login window whose inner panel holds username and masked password
 * boxes, notice labels and two buttons; when the form is shown modally, the login button closes it
 * with OK and exit closes it with Cancel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace Eclipse_2._0.UI
{
	public class Loader : Form
	{
		public Loader()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so it stays null and only the
			// base dispose runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Loader));
			this.pnlBackground = new Guna2Panel();
			this.guna2Panel18 = new Guna2Panel();
			this.guna2VSeparator1 = new Guna2VSeparator();
			this.guna2Button1 = new Guna2Button();
			this.label1 = new System.Windows.Forms.Label();
			this.guna2Separator1 = new Guna2Separator();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.guna2PictureBox1 = new Guna2PictureBox();
			this.exceptionLabel = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.tbPassword = new Guna2TextBox();
			this.btnLogin = new Guna2Button();
			this.guna2Panel24 = new Guna2Panel();
			this.tbUsername = new Guna2TextBox();
			this.pnlBackground.SuspendLayout();
			this.guna2Panel18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.guna2PictureBox1).BeginInit();
			base.SuspendLayout();
			this.pnlBackground.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlBackground.BackgroundImage");
			this.pnlBackground.Controls.Add(this.guna2Panel18);
			this.pnlBackground.FillColor = System.Drawing.Color.Transparent;
			this.pnlBackground.Location = new System.Drawing.Point(0, 0);
			this.pnlBackground.Name = "pnlBackground";
			this.pnlBackground.Size = new System.Drawing.Size(560, 394);
			this.pnlBackground.TabIndex = 250;
			this.guna2Panel18.BackColor = System.Drawing.Color.Transparent;
			this.guna2Panel18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.guna2Panel18.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.guna2Panel18.BorderRadius = 3;
			this.guna2Panel18.Controls.Add(this.guna2VSeparator1);
			this.guna2Panel18.Controls.Add(this.guna2Button1);
			this.guna2Panel18.Controls.Add(this.label1);
			this.guna2Panel18.Controls.Add(this.guna2Separator1);
			this.guna2Panel18.Controls.Add(this.label2);
			this.guna2Panel18.Controls.Add(this.label3);
			this.guna2Panel18.Controls.Add(this.label4);
			this.guna2Panel18.Controls.Add(this.label5);
			this.guna2Panel18.Controls.Add(this.guna2PictureBox1);
			this.guna2Panel18.Controls.Add(this.exceptionLabel);
			this.guna2Panel18.Controls.Add(this.label34);
			this.guna2Panel18.Controls.Add(this.tbPassword);
			this.guna2Panel18.Controls.Add(this.btnLogin);
			this.guna2Panel18.Controls.Add(this.guna2Panel24);
			this.guna2Panel18.Controls.Add(this.tbUsername);
			this.guna2Panel18.CustomBorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.guna2Panel18.FillColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.guna2Panel18.Location = new System.Drawing.Point(52, 40);
			this.guna2Panel18.Name = "guna2Panel18";
			this.guna2Panel18.Size = new System.Drawing.Size(453, 314);
			this.guna2Panel18.TabIndex = 248;
			this.guna2VSeparator1.FillColor = System.Drawing.Color.FromArgb(18, 18, 18);
			this.guna2VSeparator1.Location = new System.Drawing.Point(244, 20);
			this.guna2VSeparator1.Name = "guna2VSeparator1";
			this.guna2VSeparator1.Size = new System.Drawing.Size(10, 279);
			this.guna2VSeparator1.TabIndex = 281;
			this.guna2Button1.Animated = true;
			this.guna2Button1.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.guna2Button1.BorderRadius = 3;
			this.guna2Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			this.guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			this.guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			this.guna2Button1.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.guna2Button1.FocusedColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.guna2Button1.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.guna2Button1.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.guna2Button1.HoverState.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.guna2Button1.HoverState.ForeColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.guna2Button1.Location = new System.Drawing.Point(395, 291);
			this.guna2Button1.Name = "guna2Button1";
			this.guna2Button1.Size = new System.Drawing.Size(53, 18);
			this.guna2Button1.TabIndex = 274;
			this.guna2Button1.Text = "exit";
			this.guna2Button1.TextOffset = new System.Drawing.Point(0, -1);
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label1.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.label1.Location = new System.Drawing.Point(315, 213);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 17);
			this.label1.TabIndex = 280;
			this.label1.Text = "product-portal.example";
			this.guna2Separator1.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.guna2Separator1.FillColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.guna2Separator1.Location = new System.Drawing.Point(262, 204);
			this.guna2Separator1.Name = "guna2Separator1";
			this.guna2Separator1.Size = new System.Drawing.Size(181, 10);
			this.guna2Separator1.TabIndex = 279;
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label2.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.label2.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.label2.Location = new System.Drawing.Point(267, 186);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 17);
			this.label2.TabIndex = 278;
			this.label2.Text = " Eclipse customer discord server.";
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label3.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.label3.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.label3.Location = new System.Drawing.Point(261, 169);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(184, 17);
			this.label3.TabIndex = 277;
			this.label3.Text = "and EULA which can be found in the";
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label4.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.label4.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.label4.Location = new System.Drawing.Point(258, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(189, 17);
			this.label4.TabIndex = 276;
			this.label4.Text = "by proceeding you agree to our TOS";
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label5.Font = new System.Drawing.Font("Poppins", 10.75f);
			this.label5.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.label5.Location = new System.Drawing.Point(274, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(158, 26);
			this.label5.TabIndex = 275;
			this.label5.Text = "Welcome to Eclipse";
			this.guna2PictureBox1.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.guna2PictureBox1.Image = (System.Drawing.Image)resources.GetObject("guna2PictureBox1.Image");
			this.guna2PictureBox1.ImageRotate = 0f;
			this.guna2PictureBox1.Location = new System.Drawing.Point(285, 37);
			this.guna2PictureBox1.Name = "guna2PictureBox1";
			this.guna2PictureBox1.Size = new System.Drawing.Size(130, 85);
			this.guna2PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.guna2PictureBox1.TabIndex = 273;
			this.guna2PictureBox1.TabStop = false;
			this.exceptionLabel.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.exceptionLabel.Font = new System.Drawing.Font("Poppins", 6.75f);
			this.exceptionLabel.ForeColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.exceptionLabel.Location = new System.Drawing.Point(10, 292);
			this.exceptionLabel.Name = "exceptionLabel";
			this.exceptionLabel.Size = new System.Drawing.Size(233, 17);
			this.exceptionLabel.TabIndex = 272;
			this.exceptionLabel.Text = "product-portal.example";
			this.exceptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label34.AutoSize = true;
			this.label34.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.label34.Font = new System.Drawing.Font("Poppins", 10.75f);
			this.label34.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.label34.Location = new System.Drawing.Point(64, 95);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(127, 26);
			this.label34.TabIndex = 265;
			this.label34.Text = "Login to Eclipse";
			this.tbPassword.Animated = true;
			this.tbPassword.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.tbPassword.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbPassword.BorderRadius = 3;
			this.tbPassword.BorderThickness = 0;
			this.tbPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tbPassword.DefaultText = "";
			this.tbPassword.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.tbPassword.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			this.tbPassword.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			this.tbPassword.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			this.tbPassword.FillColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.tbPassword.FocusedState.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbPassword.FocusedState.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbPassword.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.tbPassword.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbPassword.HoverState.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbPassword.HoverState.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbPassword.Location = new System.Drawing.Point(32, 165);
			this.tbPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.PlaceholderForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbPassword.PlaceholderText = "password";
			this.tbPassword.SelectedText = "";
			this.tbPassword.Size = new System.Drawing.Size(190, 25);
			this.tbPassword.Style = Guna.UI2.WinForms.Enums.TextBoxStyle.Material;
			this.tbPassword.TabIndex = 264;
			this.tbPassword.TextOffset = new System.Drawing.Point(-4, 0);
			this.btnLogin.Animated = true;
			this.btnLogin.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.btnLogin.BorderRadius = 3;
			this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnLogin.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
			this.btnLogin.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
			this.btnLogin.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.btnLogin.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
			this.btnLogin.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.btnLogin.FocusedColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.btnLogin.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.btnLogin.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.btnLogin.HoverState.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.btnLogin.HoverState.ForeColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btnLogin.Location = new System.Drawing.Point(69, 202);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.PressedColor = System.Drawing.Color.FromArgb(17, 17, 17);
			this.btnLogin.Size = new System.Drawing.Size(114, 18);
			this.btnLogin.TabIndex = 262;
			this.btnLogin.Text = "continue to login";
			this.btnLogin.TextOffset = new System.Drawing.Point(0, -1);
			this.guna2Panel24.Location = new System.Drawing.Point(-34, 167);
			this.guna2Panel24.Name = "guna2Panel24";
			this.guna2Panel24.Size = new System.Drawing.Size(11, 15);
			this.guna2Panel24.TabIndex = 253;
			this.tbUsername.Animated = true;
			this.tbUsername.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.tbUsername.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbUsername.BorderRadius = 3;
			this.tbUsername.BorderThickness = 0;
			this.tbUsername.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tbUsername.DefaultText = "";
			this.tbUsername.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.tbUsername.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
			this.tbUsername.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			this.tbUsername.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
			this.tbUsername.FillColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.tbUsername.FocusedState.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbUsername.FocusedState.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbUsername.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.tbUsername.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbUsername.HoverState.BorderColor = System.Drawing.Color.FromArgb(24, 24, 24);
			this.tbUsername.HoverState.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbUsername.Location = new System.Drawing.Point(32, 133);
			this.tbUsername.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbUsername.Name = "tbUsername";
			this.tbUsername.PasswordChar = '\0';
			this.tbUsername.PlaceholderForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.tbUsername.PlaceholderText = "username";
			this.tbUsername.SelectedText = "";
			this.tbUsername.Size = new System.Drawing.Size(190, 25);
			this.tbUsername.Style = Guna.UI2.WinForms.Enums.TextBoxStyle.Material;
			this.tbUsername.TabIndex = 251;
			this.tbUsername.TextOffset = new System.Drawing.Point(-3, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(560, 394);
			base.Controls.Add(this.pnlBackground);
			this.DoubleBuffered = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "Loader";
			this.Text = "Eclipse";
			this.pnlBackground.ResumeLayout(false);
			this.guna2Panel18.ResumeLayout(false);
			this.guna2Panel18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.guna2PictureBox1).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private Guna2Panel pnlBackground;

		private Guna2Panel guna2Panel18;

		private Label exceptionLabel;

		private Label label34;

		private Guna2TextBox tbPassword;

		private Guna2Button btnLogin;

		private Guna2Panel guna2Panel24;

		private Guna2TextBox tbUsername;

		private Guna2VSeparator guna2VSeparator1;

		private Guna2Button guna2Button1;

		private Label label1;

		private Guna2Separator guna2Separator1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Guna2PictureBox guna2PictureBox1;
	}
}
