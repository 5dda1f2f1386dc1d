/*
 * Shows the current local time as a binary clock, with one label for each bit of the hour and
 * minute, shown or hidden on every repaint. A timer started on Load invalidates the form every 250
 * ms. OnPaint then calls Refresh, which runs Hour and Minute; both read DateTime.Now and pass each
 * bit to Set_Label. A context menu hides this face, shows another form modally and closes this one
 * when that form returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Binary_Clock
{
	/// <summary>
	/// Description of Bethany_Face.
	/// </summary>
	public class Bethany_Face : System.Windows.Forms.Form
	{
		/// <summary>
		/// Hour labels are named by bit weight (1, 2, 4, 8), not by position; each label's text is
		/// that weight as a Roman numeral.
		/// </summary>
		private System.Windows.Forms.Label lHour8;
		private System.Windows.Forms.Label lHour2;
		private System.Windows.Forms.Label lHour1;
		private System.Windows.Forms.Label lHour4;
		private System.Windows.Forms.Label lMinute2;
		private System.Windows.Forms.Label lMinute4;
		private System.Windows.Forms.Label lMinute8;
		private System.Windows.Forms.Label lMinute16;
		private System.Windows.Forms.Label lMinute32;
		/// <summary>
		/// Ticks every 250 ms once started in Bethany_Face_Load, so the display lags the real time
		/// by about a quarter second at most.
		/// </summary>
		private System.Windows.Forms.Timer tClock;
		/// <summary>
		/// Paints only a ring; the hour labels sit around it at the top (I), right (II), bottom
		/// (IV) and left (VIII).
		/// </summary>
		private System.Windows.Forms.PictureBox pClock;
		private System.Windows.Forms.Label lMinute1;
		private System.Windows.Forms.ContextMenuStrip cmRightClick;
		private System.Windows.Forms.ToolStripMenuItem mSkins;
		private System.Windows.Forms.ToolStripMenuItem mIlluminatiFace;
		private System.Windows.Forms.ToolStripMenuItem mIDICFace;
		private System.Windows.Forms.ToolStripMenuItem v004ToolStripMenuItem;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public Bethany_Face()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
		  }
		
		/// <summary>
		/// The clock updates here rather than in the timer handler: each paint of the form
		/// recomputes which labels are visible from the current time.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			Refresh(pe);
		}
		
		/// <summary>
		/// Invalidate only queues a repaint; the time is read later, when OnPaint runs.
		/// </summary>
		private void tClock_Tick(object sender, System.EventArgs e)
		{
			this.Invalidate();
			System.GC.Collect();
		}
		
		/// <summary>
		/// Starting the timer on Load means no tick arrives before the form and its labels exist.
		/// </summary>
		private void Bethany_Face_Load(object sender, System.EventArgs e)
		{
			tClock.Start();
		}
		
		/// <summary>
		/// Alpha 200 makes the 5-pixel black outline slightly translucent; the 250x250 bounding box
		/// is in the PictureBox's own coordinates, starting at (15,10).
		/// </summary>
		private void pClock_Paint(object sender, PaintEventArgs e)
		{
			Pen pPen = new Pen(Color.FromArgb(200,Color.Black),5);
			Graphics g = e.Graphics;
			g.DrawEllipse(pPen,15, 10, 250, 250);
		}
		
		/**
			* Refresh - Refreshes the Hour and Minute objects
			*
			**/
		private bool Refresh(System.Windows.Forms.PaintEventArgs pe)
		{
			Hour(pe);
			Minute(pe);
			return true;
		}
		
		/**
			* Hour - Calculates and Illuminates the Hour Labels
			*
			**/
		private bool Hour(System.Windows.Forms.PaintEventArgs pe)
		{
			Byte bHour;
			bHour = System.Convert.ToByte(DateTime.Now.Hour);
			if (bHour > 12)
				bHour = ((byte)(bHour - 12));
			// Each mask isolates one bit, and Convert.ToBoolean turns any nonzero result into
			// true, so bHour & 8 giving 8 becomes true.
			bool bHourBit0 = System.Convert.ToBoolean(bHour & 1);
			bool bHourBit1 = System.Convert.ToBoolean(bHour & 2);
			bool bHourBit2 = System.Convert.ToBoolean(bHour & 4);
			bool bHourBit3 = System.Convert.ToBoolean(bHour & 8);
			Set_Label(bHourBit0, lHour1, Color.Black);
			Set_Label(bHourBit1, lHour2, Color.Black);
			Set_Label(bHourBit2, lHour4, Color.Black);
			Set_Label(bHourBit3, lHour8, Color.Black);
			return true;
		}
		
		/**
			* Minute - Calculates and Illuminates the Minute Labels
			*
			**/
		private bool Minute(System.Windows.Forms.PaintEventArgs pe)
		{
			Byte bMinute;
			bMinute = System.Convert.ToByte(DateTime.Now.Minute);
			// Minutes 0..59 need six bits. For example, 45 = 32+8+4+1 lights 32, 8, 4 and 1 and
			// hides 16 and 2.
			bool bMinuteBit0 = System.Convert.ToBoolean(bMinute & 1);
			bool bMinuteBit1 = System.Convert.ToBoolean(bMinute & 2);
			bool bMinuteBit2 = System.Convert.ToBoolean(bMinute & 4);
			bool bMinuteBit3 = System.Convert.ToBoolean(bMinute & 8);
			bool bMinuteBit4 = System.Convert.ToBoolean(bMinute & 16);
			bool bMinuteBit5 = System.Convert.ToBoolean(bMinute & 32);
			Set_Label(bMinuteBit0, lMinute1, Color.Black);
			Set_Label(bMinuteBit1, lMinute2, Color.Black);
			Set_Label(bMinuteBit2, lMinute4, Color.Black);
			Set_Label(bMinuteBit3, lMinute8, Color.Black);
			Set_Label(bMinuteBit4, lMinute16, Color.Black);
			Set_Label(bMinuteBit5, lMinute32, Color.Black);
			return true;          
		}
		
		/**
			* Set_Label - Used by Hour and Minute to Set/Unset labels
			* Responsible for updating label colors/visibility
			* Paramaters
			* bool bOn - bool value on/off
			* Label lLabel - (@see System.Windows.Forms.Label) 
			* Color cColor -  (@see System.Drawing.Color) The Color that the Label should be changed to
			*/
		private void Set_Label(bool bOn,Label lLabel,Color cColor)
		{   
			// A set bit shows the label in the given color; a clear bit only hides it and leaves
			// its color as it was. Hour and Minute both pass black, so the minute labels lose
			// their designer DarkGreen the first time their bit is set.
			if (bOn)
			{
				lLabel.ForeColor = cColor;
				lLabel.Visible = true;
			}
			else if (!bOn)
				lLabel.Visible = false;	
		}
		
		/// <summary>
		/// The form is hidden before the modal dialog opens and closes only when that dialog
		/// returns, so it stays alive while the other face is shown.
		/// </summary>
		private void mIlluminatiFace_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			Illuminati_Face myfrmIlluminati_Face = new Illuminati_Face();
			myfrmIlluminati_Face.ShowDialog();
			this.Close();
			
		}
		
		/// <summary>
		/// Same hand-off as the other menu item, to frmClock.
		/// </summary>
		private void mIDICFace_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			frmClock myfrmClock = new frmClock();
			myfrmClock.ShowDialog();
			this.Close();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The timer and context menu were created with this container, so disposing it
			// releases them.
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
			this.lMinute2 = new System.Windows.Forms.Label();
			this.lMinute4 = new System.Windows.Forms.Label();
			this.lMinute8 = new System.Windows.Forms.Label();
			this.lMinute16 = new System.Windows.Forms.Label();
			this.lMinute32 = new System.Windows.Forms.Label();
			this.tClock = new System.Windows.Forms.Timer(this.components);
			this.pClock = new System.Windows.Forms.PictureBox();
			this.lMinute1 = new System.Windows.Forms.Label();
			this.cmRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mSkins = new System.Windows.Forms.ToolStripMenuItem();
			this.mIlluminatiFace = new System.Windows.Forms.ToolStripMenuItem();
			this.mIDICFace = new System.Windows.Forms.ToolStripMenuItem();
			this.v004ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.pClock)).BeginInit();
			this.cmRightClick.SuspendLayout();
			this.SuspendLayout();
			// 
			// lHour8
			// 
			this.lHour8.AutoSize = true;
			this.lHour8.BackColor = System.Drawing.Color.Transparent;
			this.lHour8.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour8.Location = new System.Drawing.Point(-5, 116);
			this.lHour8.Name = "lHour8";
			this.lHour8.Size = new System.Drawing.Size(61, 32);
			this.lHour8.TabIndex = 0;
			this.lHour8.Text = "VIII";
			// 
			// lHour2
			// 
			this.lHour2.AutoSize = true;
			this.lHour2.BackColor = System.Drawing.Color.Transparent;
			this.lHour2.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour2.Location = new System.Drawing.Point(257, 116);
			this.lHour2.Name = "lHour2";
			this.lHour2.Size = new System.Drawing.Size(33, 32);
			this.lHour2.TabIndex = 1;
			this.lHour2.Text = "II";
			// 
			// lHour1
			// 
			this.lHour1.AutoSize = true;
			this.lHour1.BackColor = System.Drawing.Color.Transparent;
			this.lHour1.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour1.Location = new System.Drawing.Point(137, -1);
			this.lHour1.Name = "lHour1";
			this.lHour1.Size = new System.Drawing.Size(24, 32);
			this.lHour1.TabIndex = 2;
			this.lHour1.Text = "I";
			// 
			// lHour4
			// 
			this.lHour4.AutoSize = true;
			this.lHour4.BackColor = System.Drawing.Color.Transparent;
			this.lHour4.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour4.Location = new System.Drawing.Point(125, 245);
			this.lHour4.Name = "lHour4";
			this.lHour4.Size = new System.Drawing.Size(43, 32);
			this.lHour4.TabIndex = 3;
			this.lHour4.Text = "IV";
			// 
			// lMinute2
			// 
			this.lMinute2.BackColor = System.Drawing.Color.Transparent;
			this.lMinute2.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute2.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute2.Location = new System.Drawing.Point(137, 84);
			this.lMinute2.Name = "lMinute2";
			this.lMinute2.Size = new System.Drawing.Size(24, 26);
			this.lMinute2.TabIndex = 8;
			this.lMinute2.Text = "2";
			// 
			// lMinute4
			// 
			this.lMinute4.BackColor = System.Drawing.Color.Transparent;
			this.lMinute4.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute4.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute4.Location = new System.Drawing.Point(137, 124);
			this.lMinute4.Name = "lMinute4";
			this.lMinute4.Size = new System.Drawing.Size(28, 26);
			this.lMinute4.TabIndex = 9;
			this.lMinute4.Text = "4";
			// 
			// lMinute8
			// 
			this.lMinute8.BackColor = System.Drawing.Color.Transparent;
			this.lMinute8.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute8.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute8.Location = new System.Drawing.Point(137, 162);
			this.lMinute8.Name = "lMinute8";
			this.lMinute8.Size = new System.Drawing.Size(32, 26);
			this.lMinute8.TabIndex = 10;
			this.lMinute8.Text = "8";
			// 
			// lMinute16
			// 
			this.lMinute16.BackColor = System.Drawing.Color.Transparent;
			this.lMinute16.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute16.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute16.Location = new System.Drawing.Point(191, 190);
			this.lMinute16.Name = "lMinute16";
			this.lMinute16.Size = new System.Drawing.Size(31, 26);
			this.lMinute16.TabIndex = 11;
			this.lMinute16.Text = "16";
			// 
			// lMinute32
			// 
			this.lMinute32.BackColor = System.Drawing.Color.Transparent;
			this.lMinute32.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute32.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute32.Location = new System.Drawing.Point(66, 191);
			this.lMinute32.Name = "lMinute32";
			this.lMinute32.Size = new System.Drawing.Size(40, 24);
			this.lMinute32.TabIndex = 12;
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
			this.pClock.TabIndex = 13;
			this.pClock.TabStop = false;
			this.pClock.Paint += new System.Windows.Forms.PaintEventHandler(this.pClock_Paint);
			// 
			// lMinute1
			// 
			this.lMinute1.BackColor = System.Drawing.Color.Transparent;
			this.lMinute1.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute1.ForeColor = System.Drawing.Color.DarkGreen;
			this.lMinute1.Location = new System.Drawing.Point(137, 44);
			this.lMinute1.Name = "lMinute1";
			this.lMinute1.Size = new System.Drawing.Size(24, 28);
			this.lMinute1.TabIndex = 14;
			this.lMinute1.Text = "1";
			// 
			// cmRightClick
			// 
			this.cmRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mSkins,
				this.v004ToolStripMenuItem});
			this.cmRightClick.Name = "cmRightClick";
			this.cmRightClick.Size = new System.Drawing.Size(129, 48);
			// 
			// mSkins
			// 
			this.mSkins.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mIlluminatiFace,
				this.mIDICFace});
			this.mSkins.Name = "mSkins";
			this.mSkins.Size = new System.Drawing.Size(123, 22);
			this.mSkins.Text = "Skins";
			// 
			// mIlluminatiFace
			// 
			this.mIlluminatiFace.Name = "mIlluminatiFace";
			this.mIlluminatiFace.Size = new System.Drawing.Size(147, 22);
			this.mIlluminatiFace.Text = "Illuminati";
			this.mIlluminatiFace.Click += new System.EventHandler(this.mIlluminatiFace_Click);
			// 
			// mIDICFace
			// 
			this.mIDICFace.Name = "mIDICFace";
			this.mIDICFace.Size = new System.Drawing.Size(147, 22);
			this.mIDICFace.Text = "IDIC";
			this.mIDICFace.Click += new System.EventHandler(this.mIDICFace_Click);
			// 
			// v004ToolStripMenuItem
			// 
			this.v004ToolStripMenuItem.Name = "v004ToolStripMenuItem";
			this.v004ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.v004ToolStripMenuItem.Text = "v0.04";
			// 
			// Bethany_Face
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(286, 275);
			this.ContextMenuStrip = this.cmRightClick;
			this.Controls.Add(this.lMinute1);
			this.Controls.Add(this.lMinute32);
			this.Controls.Add(this.lMinute16);
			this.Controls.Add(this.lMinute8);
			this.Controls.Add(this.lMinute4);
			this.Controls.Add(this.lMinute2);
			this.Controls.Add(this.lHour4);
			this.Controls.Add(this.lHour1);
			this.Controls.Add(this.lHour2);
			this.Controls.Add(this.lHour8);
			this.Controls.Add(this.pClock);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Bethany_Face";
			this.Text = "Binary Clock";
			this.Load += new System.EventHandler(this.Bethany_Face_Load);
			((System.ComponentModel.ISupportInitialize)(this.pClock)).EndInit();
			this.cmRightClick.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
