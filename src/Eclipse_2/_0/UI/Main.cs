/*
 * Shows a form whose inner panel holds a slider and a key-bind button. Moving the slider copies
 * its value into the panel's Opacity and repaints it. Clicking the button sets a listening flag.
 * Because KeyPreview is on, the form's KeyDown sees the next key before the focused control does,
 * stores it as the bind and labels the button with it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DemoControls;
using Eclipse.Controls;
using Guna.UI2.WinForms;
using Vendetta.Controls;

namespace Eclipse_2._0.UI
{
	public class Main : Form
	{
		public Main()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void lTrackBar1_LValueChanged(object sender, LEventArgs e)
		{
			this.extendedPanel1.Opacity = this.lTrackBar1.LValue;
			this.extendedPanel1.Invalidate();
		}

		private void BindHandler_Click(object sender, EventArgs e)
		{
			this.BindHandler.Text = Properties.Resources.Main_BindHandler_Click_listening;
			this.listening = true;
		}

		/// <summary>
		/// While listening, the next key pressed on the window becomes the bind and is consumed.
		/// </summary>
		private void Main_KeyDown(object sender, KeyEventArgs e)
		{
			if (!this.listening)
			{
				return;
			}
			this.listening = false;
			this.bind = e.KeyCode;
			// Keys.F is 70, so the label reads 0x0046 F.
			this.BindHandler.Text = string.Format("0x{0:X4} {1}", (int)this.bind, this.bind);
			e.Handled = true;
		}

		private void InitializeComponent()
		{
			this.drawPanel1 = new DrawPanel();
			this.extendedPanel1 = new ExtendedPanel();
			this.lTrackBar1 = new LTrackBar();
			this.BindHandler = new Guna2Button();
			this.drawPanel1.SuspendLayout();
			this.extendedPanel1.SuspendLayout();
			base.SuspendLayout();
			this.drawPanel1.Controls.Add(this.extendedPanel1);
			this.drawPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.drawPanel1.Location = new System.Drawing.Point(0, 0);
			this.drawPanel1.Name = "drawPanel1";
			this.drawPanel1.Size = new System.Drawing.Size(560, 394);
			this.drawPanel1.TabIndex = 0;
			this.extendedPanel1.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.extendedPanel1.Controls.Add(this.lTrackBar1);
			this.extendedPanel1.Controls.Add(this.BindHandler);
			this.extendedPanel1.Location = new System.Drawing.Point(52, 40);
			this.extendedPanel1.Name = "extendedPanel1";
			this.extendedPanel1.Opacity = 50;
			this.extendedPanel1.Size = new System.Drawing.Size(453, 314);
			this.extendedPanel1.TabIndex = 0;
			this.lTrackBar1.LMaximum = 100;
			this.lTrackBar1.LMinimum = 0;
			this.lTrackBar1.LOrientation = DemoControls.Orientation.HorizontalLr;
			this.lTrackBar1.LValue = 50;
			this.lTrackBar1.Location = new System.Drawing.Point(20, 40);
			this.lTrackBar1.Name = "lTrackBar1";
			this.lTrackBar1.Size = new System.Drawing.Size(413, 10);
			this.lTrackBar1.TabIndex = 0;
			this.lTrackBar1.LValueChanged += new LTrackBar.LValueChangedEventHandler(this.lTrackBar1_LValueChanged);
			this.BindHandler.Animated = true;
			this.BindHandler.BackColor = System.Drawing.Color.FromArgb(13, 13, 13);
			this.BindHandler.BorderRadius = 3;
			this.BindHandler.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.BindHandler.FocusedColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.BindHandler.Font = new System.Drawing.Font("Poppins", 7.25f);
			this.BindHandler.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
			this.BindHandler.HoverState.FillColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.BindHandler.HoverState.ForeColor = System.Drawing.Color.FromArgb(180, 180, 180);
			this.BindHandler.Location = new System.Drawing.Point(20, 70);
			this.BindHandler.Name = "BindHandler";
			this.BindHandler.PressedColor = System.Drawing.Color.FromArgb(17, 17, 17);
			this.BindHandler.Size = new System.Drawing.Size(114, 18);
			this.BindHandler.TabIndex = 1;
			this.BindHandler.Text = "0x0000";
			this.BindHandler.TextOffset = new System.Drawing.Point(0, -1);
			this.BindHandler.Click += new System.EventHandler(this.BindHandler_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
			base.ClientSize = new System.Drawing.Size(560, 394);
			base.Controls.Add(this.drawPanel1);
			base.KeyPreview = true;
			base.Name = "Main";
			this.Text = "Eclipse";
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
			this.drawPanel1.ResumeLayout(false);
			this.extendedPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private DrawPanel drawPanel1;

		private ExtendedPanel extendedPanel1;

		private LTrackBar lTrackBar1;

		private Guna2Button BindHandler;

		private Keys bind;

		private bool listening;
	}
}
