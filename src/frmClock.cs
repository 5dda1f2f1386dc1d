/*
 * Shows the current time as a binary clock. A 250 ms timer invalidates the form, and each repaint
 * reads the clock and shows or hides one label per bit: four hour bits (1, 2, 4, 8) and six minute
 * bits (1 to 32). A picture box behind the labels draws a ring with a triangle inside it. The
 * context menu switches to another face by hiding this form, showing the other one modally, and
 * then closing this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Binary_Clock
{
	/// <summary>
	/// Description of frmClock, the IDIC face.
	/// </summary>
	public class frmClock : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each hour label stands for the bit weight in its name, and it is visible only when that
		/// bit is set.
		/// </summary>
		private System.Windows.Forms.Label lHour8;
		private System.Windows.Forms.Label lHour2;
		private System.Windows.Forms.Label lHour1;
		private System.Windows.Forms.Label lHour4;
		/// <summary>
		/// Each minute label stands for the bit weight in its name; six bits cover every minute
		/// from 0 to 59.
		/// </summary>
		private System.Windows.Forms.Label lMinute1;
		private System.Windows.Forms.Label lMinute2;
		private System.Windows.Forms.Label lMinute4;
		private System.Windows.Forms.Label lMinute8;
		private System.Windows.Forms.Label lMinute16;
		private System.Windows.Forms.Label lMinute32;
		/// <summary>
		/// The timer only triggers repaints, and OnPaint does the label updates.
		/// </summary>
		private System.Windows.Forms.Timer tClock;
		private System.Windows.Forms.PictureBox pClock;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem skinsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bethanyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem illuminatiToolStripMenuItem;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public frmClock()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Labels change only during a repaint, so anything that stops invalidation freezes the
		/// display.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Refresh(pe);
		}
		
		private void tClock_Tick(object sender, System.EventArgs e)
		{
			this.Invalidate();
		}
		
		private void frmClock_Load(object sender, System.EventArgs e)
		{
			// The timer starts at load, so the labels keep their designer state until the first
			// tick repaints the form.
			tClock.Start();
		}
		
		/**
			* pClock_Paint - Draws the IDIC emblem: the ring with a triangle inside it
			*
			**/
		private void pClock_Paint(object sender, PaintEventArgs e)
		{
			Pen pPen = new Pen(Color.FromArgb(200,Color.Black),5);
			Graphics g = e.Graphics;
			// The ellipse spans x 15 to 265, so its centre is x 140 and its top is y 10, which is
			// where the triangle's apex sits.
			g.DrawEllipse(pPen,15, 10, 250, 250);
			g.DrawPolygon(pPen, new Point[] {new Point(140, 10), new Point(32, 197), new Point(248, 197)});
		}
		
		/**
			* Refresh - Refreshes the Hour and Minute objects
			*
			**/
		private bool Refresh(PaintEventArgs pe)
		{
			Hour(pe);
			Minute(pe);
			return true;
		}
		
		/**
			* Hour - Calculates and Illuminates the Hour Labels
			*
			**/
		private bool Hour(PaintEventArgs pe)
		{
			Byte bHour = System.Convert.ToByte(DateTime.Now.Hour);
			if (bHour > 12)
				bHour = ((byte)(bHour - 12));
			Set_Label((bHour & 1) != 0, lHour1, Color.Black);
			Set_Label((bHour & 2) != 0, lHour2, Color.Black);
			Set_Label((bHour & 4) != 0, lHour4, Color.Black);
			Set_Label((bHour & 8) != 0, lHour8, Color.Black);
			return true;
		}
		
		/**
			* Minute - Calculates and Illuminates the Minute Labels
			*
			**/
		private bool Minute(PaintEventArgs pe)
		{
			Byte bMinute = System.Convert.ToByte(DateTime.Now.Minute);
			// Each test masks one bit. For example, 45 is 32+8+4+1, so labels 32, 8, 4 and 1 are
			// shown.
			Set_Label((bMinute & 1) != 0, lMinute1, Color.Black);
			Set_Label((bMinute & 2) != 0, lMinute2, Color.Black);
			Set_Label((bMinute & 4) != 0, lMinute4, Color.Black);
			Set_Label((bMinute & 8) != 0, lMinute8, Color.Black);
			Set_Label((bMinute & 16) != 0, lMinute16, Color.Black);
			Set_Label((bMinute & 32) != 0, lMinute32, Color.Black);
			return true;
		}
		
		/**
			* Set_Label - Used by Hour and Minute to show a label in cColor when bOn, else hide it
			*/
		private void Set_Label(bool bOn,Label lLabel,Color cColor)
		{
			lLabel.ForeColor = cColor;
			lLabel.Visible = bOn;
		}
		
		private void bethanyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			Bethany_Face myBethany_Face = new Bethany_Face();
			// ShowDialog blocks until the other face closes, and only then is this hidden form
			// closed.
			myBethany_Face.ShowDialog();
			this.Close();
		}
		
		private void illuminatiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			Illuminati_Face myIlluminati_Face = new Illuminati_Face();
			myIlluminati_Face.ShowDialog();
			this.Close();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the timer and the context menu, so disposing it also
			// stops the timer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lHour8 = new System.Windows.Forms.Label();
			this.lHour2 = new System.Windows.Forms.Label();
			this.lHour1 = new System.Windows.Forms.Label();
			this.lHour4 = new System.Windows.Forms.Label();
			this.lMinute1 = new System.Windows.Forms.Label();
			this.lMinute2 = new System.Windows.Forms.Label();
			this.lMinute4 = new System.Windows.Forms.Label();
			this.lMinute8 = new System.Windows.Forms.Label();
			this.lMinute16 = new System.Windows.Forms.Label();
			this.lMinute32 = new System.Windows.Forms.Label();
			this.tClock = new System.Windows.Forms.Timer(this.components);
			this.pClock = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.skinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bethanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.illuminatiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.pClock)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lHour8
			// 
			this.lHour8.AutoSize = true;
			this.lHour8.BackColor = System.Drawing.Color.Transparent;
			this.lHour8.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour8.Location = new System.Drawing.Point(-5, 116);
			this.lHour8.Name = "lHour8";
			this.lHour8.Text = "VIII";
			// 
			// lHour2
			// 
			this.lHour2.AutoSize = true;
			this.lHour2.BackColor = System.Drawing.Color.Transparent;
			this.lHour2.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour2.Location = new System.Drawing.Point(257, 116);
			this.lHour2.Name = "lHour2";
			this.lHour2.Text = "II";
			// 
			// lHour1
			// 
			this.lHour1.AutoSize = true;
			this.lHour1.BackColor = System.Drawing.Color.Transparent;
			this.lHour1.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour1.Location = new System.Drawing.Point(137, -1);
			this.lHour1.Name = "lHour1";
			this.lHour1.Text = "I";
			// 
			// lHour4
			// 
			this.lHour4.AutoSize = true;
			this.lHour4.BackColor = System.Drawing.Color.Transparent;
			this.lHour4.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour4.Location = new System.Drawing.Point(125, 245);
			this.lHour4.Name = "lHour4";
			this.lHour4.Text = "IV";
			// 
			// lMinute1
			// 
			this.lMinute1.AutoSize = true;
			this.lMinute1.BackColor = System.Drawing.Color.Transparent;
			this.lMinute1.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute1.Location = new System.Drawing.Point(133, 50);
			this.lMinute1.Name = "lMinute1";
			this.lMinute1.Text = "1";
			// 
			// lMinute2
			// 
			this.lMinute2.AutoSize = true;
			this.lMinute2.BackColor = System.Drawing.Color.Transparent;
			this.lMinute2.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute2.Location = new System.Drawing.Point(133, 85);
			this.lMinute2.Name = "lMinute2";
			this.lMinute2.Text = "2";
			// 
			// lMinute4
			// 
			this.lMinute4.AutoSize = true;
			this.lMinute4.BackColor = System.Drawing.Color.Transparent;
			this.lMinute4.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute4.Location = new System.Drawing.Point(133, 120);
			this.lMinute4.Name = "lMinute4";
			this.lMinute4.Text = "4";
			// 
			// lMinute8
			// 
			this.lMinute8.AutoSize = true;
			this.lMinute8.BackColor = System.Drawing.Color.Transparent;
			this.lMinute8.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute8.Location = new System.Drawing.Point(133, 155);
			this.lMinute8.Name = "lMinute8";
			this.lMinute8.Text = "8";
			// 
			// lMinute16
			// 
			this.lMinute16.AutoSize = true;
			this.lMinute16.BackColor = System.Drawing.Color.Transparent;
			this.lMinute16.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute16.Location = new System.Drawing.Point(185, 165);
			this.lMinute16.Name = "lMinute16";
			this.lMinute16.Text = "16";
			// 
			// lMinute32
			// 
			this.lMinute32.AutoSize = true;
			this.lMinute32.BackColor = System.Drawing.Color.Transparent;
			this.lMinute32.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMinute32.Location = new System.Drawing.Point(75, 165);
			this.lMinute32.Name = "lMinute32";
			this.lMinute32.Text = "32";
			// 
			// tClock
			// 
			this.tClock.Interval = 250;
			this.tClock.Tick += new System.EventHandler(this.tClock_Tick);
			// 
			// pClock
			// 
			this.pClock.BackColor = System.Drawing.Color.Transparent;
			this.pClock.Location = new System.Drawing.Point(5, 2);
			this.pClock.Name = "pClock";
			this.pClock.Size = new System.Drawing.Size(298, 280);
			this.pClock.TabStop = false;
			this.pClock.Paint += new System.Windows.Forms.PaintEventHandler(this.pClock_Paint);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.skinsToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// skinsToolStripMenuItem
			// 
			this.skinsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.bethanyToolStripMenuItem,
				this.illuminatiToolStripMenuItem});
			this.skinsToolStripMenuItem.Name = "skinsToolStripMenuItem";
			this.skinsToolStripMenuItem.Text = "Skins";
			// 
			// bethanyToolStripMenuItem
			// 
			this.bethanyToolStripMenuItem.Name = "bethanyToolStripMenuItem";
			this.bethanyToolStripMenuItem.Text = "Bethany";
			this.bethanyToolStripMenuItem.Click += new System.EventHandler(this.bethanyToolStripMenuItem_Click);
			// 
			// illuminatiToolStripMenuItem
			// 
			this.illuminatiToolStripMenuItem.Name = "illuminatiToolStripMenuItem";
			this.illuminatiToolStripMenuItem.Text = "Illuminati";
			this.illuminatiToolStripMenuItem.Click += new System.EventHandler(this.illuminatiToolStripMenuItem_Click);
			// 
			// frmClock
			// 
			this.ClientSize = new System.Drawing.Size(286, 275);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.lMinute1);
			this.Controls.Add(this.lMinute2);
			this.Controls.Add(this.lMinute4);
			this.Controls.Add(this.lMinute8);
			this.Controls.Add(this.lMinute16);
			this.Controls.Add(this.lMinute32);
			this.Controls.Add(this.lHour4);
			this.Controls.Add(this.lHour1);
			this.Controls.Add(this.lHour2);
			this.Controls.Add(this.lHour8);
			this.Controls.Add(this.pClock);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmClock";
			this.Text = "IDIC";
			this.Load += new System.EventHandler(this.frmClock_Load);
			((System.ComponentModel.ISupportInitialize)(this.pClock)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
