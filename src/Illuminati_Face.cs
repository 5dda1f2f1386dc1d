/*
 * Shows the current local time as a binary clock. The four hour bits appear as labels, and the six
 * minute bits are painted as red or gray circles. A 250 ms timer invalidates the form. OnPaint
 * calls Refresh, which runs Hour, Minute and then Second, each reading the time afresh. Hour
 * toggles labels through Set_Hour. Minute passes six bit flags and the paint event's Graphics to
 * Draw_Minutes, while the minute labels keep fixed text as captions. Context menu items hide this
 * face, show another form modally and close this one afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Binary_Clock
{
	/// <summary>
	/// Description of Illuminati_Face.
	/// </summary>
	public class Illuminati_Face : System.Windows.Forms.Form
	{
		/// <summary>
		/// Hour labels are named by bit weight (1, 2, 4, 8); each label's text is that weight as a
		/// Roman numeral.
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
		/// Interval 250 ms, started in Illuminati_Face_Load; each tick only requests a repaint.
		/// </summary>
		private System.Windows.Forms.Timer tClock;
		private System.Windows.Forms.PictureBox pClock;
		private System.Windows.Forms.Label lMinute1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem skinsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iDICToolStripMenuItem;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripMenuItem bethanyToolStripMenuItem;
		/// <summary>
		/// Lit hour labels switch to this 12-point bold font in place of the designer's 13.8-point
		/// regular one. It is never switched back, so a label keeps this font after it has been
		/// hidden.
		/// </summary>
		private Font fHourOn = new Font("Palatino Linotype", 12, FontStyle.Bold);
		
		public Illuminati_Face()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			
			InitializeComponent();
			
		}
		
		/// <summary>
		/// All time-dependent output happens during painting, so the minute circles are redrawn on
		/// every repaint of the form.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			Refresh(pe);
		}
		
		/// <summary>
		/// Invalidate only queues the repaint; DateTime.Now is read later, inside OnPaint.
		/// </summary>
		private void tClock_Tick(object sender, System.EventArgs e)
		{
			this.Invalidate();
			System.GC.Collect();
		}
		
		/// <summary>
		/// Starting the timer here ensures no tick arrives before the form has loaded.
		/// </summary>
		private void Illuminati_Face_Load(object sender, System.EventArgs e)
		{
			tClock.Start();
		}
		
		/// <summary>
		/// Draws a translucent 5-pixel ring in the PictureBox's own coordinates, behind the hour
		/// labels.
		/// </summary>
		private void pClock_Paint(object sender, PaintEventArgs e)
		{
			Pen pPen = new Pen(Color.FromArgb(200,Color.Black),5);
			Graphics g = e.Graphics;
			g.DrawEllipse(pPen,15, 10, 250, 250);
		}
		
		/**
			* Refresh - Refreshes the Hour/Minute/Second objects
			*
			**/
		private bool Refresh(PaintEventArgs pe)
		{
			Hour(pe);
			Minute(pe);
			Second(pe);
			return true;
		}
		
		/**
			* Hour - Calculates and applies the Hour bit pattern to Hour objects
			*
			**/
		private bool Hour(PaintEventArgs pe)
		{
			Byte bHour;
			bHour = System.Convert.ToByte(DateTime.Now.Hour);	
			if (bHour > 12)
				bHour = ((byte)(bHour - 12));
			// Convert.ToBoolean treats any nonzero masked value as true, so each flag is one bit
			// of the hour.
			bool bHourBit0 = System.Convert.ToBoolean(bHour & 1);
			bool bHourBit1 = System.Convert.ToBoolean(bHour & 2);
			bool bHourBit2 = System.Convert.ToBoolean(bHour & 4);
			bool bHourBit3 = System.Convert.ToBoolean(bHour & 8);
			Set_Hour(bHourBit0, lHour1, System.Drawing.Color.Black);
			Set_Hour(bHourBit1, lHour2, System.Drawing.Color.Black);
			Set_Hour(bHourBit2, lHour4, System.Drawing.Color.Black);
			Set_Hour(bHourBit3, lHour8, System.Drawing.Color.Black);
			return true;
		}
		
		/**
			* Minute - Calculates and applies the Minute bit pattern to minute objects
			**/
		private bool Minute(PaintEventArgs pe)
		{
			Byte bMinute;
			// Minutes 0..59 fit six bits; 45 = 32+8+4+1 gives red circles for 32, 8, 4 and 1 and
			// gray ones for 16 and 2.
			bMinute = System.Convert.ToByte(DateTime.Now.Minute);
			bool bMinuteBit0 = System.Convert.ToBoolean(bMinute & 1);
			bool bMinuteBit1 = System.Convert.ToBoolean(bMinute & 2);
			bool bMinuteBit2 = System.Convert.ToBoolean(bMinute & 4);
			bool bMinuteBit3 = System.Convert.ToBoolean(bMinute & 8);
			bool bMinuteBit4 = System.Convert.ToBoolean(bMinute & 16);
			bool bMinuteBit5 = System.Convert.ToBoolean(bMinute & 32);
			// The circles must be drawn with this paint event's Graphics; drawing from the timer
			// instead would be erased by the next repaint.
			Graphics g = pe.Graphics;
			Draw_Minutes(g,bMinuteBit0, bMinuteBit1, bMinuteBit2, bMinuteBit3, bMinuteBit4, bMinuteBit5);
			
			return true;          
		}
		/**
			* Second - Placeholder for the second objects; draws nothing
			*
			**/
		private bool Second(PaintEventArgs pe)
		{
			return true;          
		}
		
		
		
		/**
			* Set_Hour - Used by Hour() to set colors, font and visibility of hour labels
			*/
		private void Set_Hour(bool bOn,Label lHour,Color cColor)
		{   
			// Only lit labels get a new color and font; a clear bit just hides the label.
			if (bOn)
			{
				lHour.ForeColor = cColor;
				lHour.Visible = true;
				lHour.Font = fHourOn;
			}
			else
				lHour.Visible = false;	
		}
		
		/**
			* Draw_Minutes - Draws the minute bits as filled circles, red when set and gray when not
			* USES GDI+
			**/
		public bool Draw_Minutes(Graphics g, 
		                         bool b1, bool b2, bool b4, 
		                         bool b8, bool b16, bool b32)
		{
			// A single brush is reused for all six circles, and its Color is reassigned before
			// each fill. The starting yellow is replaced before the first fill, so it is never
			// drawn.
			SolidBrush b = new SolidBrush(Color.Yellow);
			int size = 13;  //13x13 pixels
			// xPos and yPos are a shared offset. The 1 circle's 13x13 box starts at (13+124,
			// 13+12) = (137, 25), just left of lMinute1 at (151, 25).
			int yPos = 13;
			int xPos = 13;
			// Each circle is drawn whether its bit is set or not, red when set and gray when
			// clear, so all six positions stay visible.
			if (b1)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			g.FillEllipse(b,xPos+124,yPos+12,size,size);
			if (b2)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			g.FillEllipse(b, xPos+124, yPos+67, size, size);
			if (b4)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			g.FillEllipse(b,xPos+124,yPos+107,size,size);
			if (b8)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			g.FillEllipse(b,xPos+124,yPos+147,size,size);
			if (b16)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			// The 16 and 32 circles share row 202 and sit right (x 225) and left (x 54) of the
			// column at x 137 used by 1, 2, 4 and 8.
			g.FillEllipse(b,xPos+212,yPos+189,size,size);
			if (b32)
				b.Color = Color.Red;
			else
				b.Color = Color.Gray;
			g.FillEllipse(b,xPos+41,yPos+189,size,size);
			return true;
			
		}
		
		/// <summary>
		/// Hides this form, shows frmClock modally and closes this form only after that dialog
		/// returns.
		/// </summary>
		private void iDICToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			frmClock myfrmClock = new frmClock();
			myfrmClock.ShowDialog();
			this.Close();
		}
		
		/// <summary>
		/// Same hand-off, opening a fresh Bethany_Face form.
		/// </summary>
		private void bethanyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			Bethany_Face myBethany_Face = new Bethany_Face();
			myBethany_Face.ShowDialog();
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
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.skinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iDICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bethanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.pClock)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lHour8
			// 
			this.lHour8.AutoSize = true;
			this.lHour8.BackColor = System.Drawing.Color.Transparent;
			this.lHour8.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour8.Location = new System.Drawing.Point(-4, 116);
			this.lHour8.Name = "lHour8";
			this.lHour8.Size = new System.Drawing.Size(56, 32);
			this.lHour8.TabIndex = 0;
			this.lHour8.Text = "VIII";
			// 
			// lHour2
			// 
			this.lHour2.AutoSize = true;
			this.lHour2.BackColor = System.Drawing.Color.Transparent;
			this.lHour2.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour2.Location = new System.Drawing.Point(259, 116);
			this.lHour2.Name = "lHour2";
			this.lHour2.Size = new System.Drawing.Size(31, 32);
			this.lHour2.TabIndex = 1;
			this.lHour2.Text = "II";
			// 
			// lHour1
			// 
			this.lHour1.AutoSize = true;
			this.lHour1.BackColor = System.Drawing.Color.Transparent;
			this.lHour1.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour1.Location = new System.Drawing.Point(137, -1);
			this.lHour1.Name = "lHour1";
			this.lHour1.Size = new System.Drawing.Size(23, 32);
			this.lHour1.TabIndex = 2;
			this.lHour1.Text = "I";
			// 
			// lHour4
			// 
			this.lHour4.AutoSize = true;
			this.lHour4.BackColor = System.Drawing.Color.Transparent;
			this.lHour4.Font = new System.Drawing.Font("Palatino Linotype", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHour4.Location = new System.Drawing.Point(134, 248);
			this.lHour4.Name = "lHour4";
			this.lHour4.Size = new System.Drawing.Size(40, 32);
			this.lHour4.TabIndex = 3;
			this.lHour4.Text = "IV";
			// 
			// lMinute2
			// 
			this.lMinute2.BackColor = System.Drawing.Color.Transparent;
			this.lMinute2.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute2.Location = new System.Drawing.Point(151, 79);
			this.lMinute2.Name = "lMinute2";
			this.lMinute2.Size = new System.Drawing.Size(14, 16);
			this.lMinute2.TabIndex = 8;
			this.lMinute2.Text = "2";
			// 
			// lMinute4
			// 
			this.lMinute4.BackColor = System.Drawing.Color.Transparent;
			this.lMinute4.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute4.Location = new System.Drawing.Point(151, 119);
			this.lMinute4.Name = "lMinute4";
			this.lMinute4.Size = new System.Drawing.Size(14, 16);
			this.lMinute4.TabIndex = 9;
			this.lMinute4.Text = "4";
			// 
			// lMinute8
			// 
			this.lMinute8.BackColor = System.Drawing.Color.Transparent;
			this.lMinute8.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute8.Location = new System.Drawing.Point(151, 159);
			this.lMinute8.Name = "lMinute8";
			this.lMinute8.Size = new System.Drawing.Size(14, 16);
			this.lMinute8.TabIndex = 10;
			this.lMinute8.Text = "8";
			// 
			// lMinute16
			// 
			this.lMinute16.BackColor = System.Drawing.Color.Transparent;
			this.lMinute16.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute16.Location = new System.Drawing.Point(199, 200);
			this.lMinute16.Name = "lMinute16";
			this.lMinute16.Size = new System.Drawing.Size(23, 16);
			this.lMinute16.TabIndex = 11;
			this.lMinute16.Text = "16";
			// 
			// lMinute32
			// 
			this.lMinute32.BackColor = System.Drawing.Color.Transparent;
			this.lMinute32.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute32.Location = new System.Drawing.Point(66, 201);
			this.lMinute32.Name = "lMinute32";
			this.lMinute32.Size = new System.Drawing.Size(22, 14);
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
			this.lMinute1.Font = new System.Drawing.Font("Symbol", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lMinute1.Location = new System.Drawing.Point(151, 25);
			this.lMinute1.Name = "lMinute1";
			this.lMinute1.Size = new System.Drawing.Size(14, 16);
			this.lMinute1.TabIndex = 14;
			this.lMinute1.Text = "1";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.skinsToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(124, 26);
			// 
			// skinsToolStripMenuItem
			// 
			this.skinsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.iDICToolStripMenuItem,
				this.bethanyToolStripMenuItem});
			this.skinsToolStripMenuItem.Name = "skinsToolStripMenuItem";
			this.skinsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.skinsToolStripMenuItem.Text = "Skins";
			// 
			// iDICToolStripMenuItem
			// 
			this.iDICToolStripMenuItem.Name = "iDICToolStripMenuItem";
			this.iDICToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.iDICToolStripMenuItem.Text = "IDIC";
			this.iDICToolStripMenuItem.Click += new System.EventHandler(this.iDICToolStripMenuItem_Click);
			// 
			// bethanyToolStripMenuItem
			// 
			this.bethanyToolStripMenuItem.Name = "bethanyToolStripMenuItem";
			this.bethanyToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.bethanyToolStripMenuItem.Text = "Bethany";
			this.bethanyToolStripMenuItem.Click += new System.EventHandler(this.bethanyToolStripMenuItem_Click);
			// 
			// Illuminati_Face
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(288, 275);
			this.ContextMenuStrip = this.contextMenuStrip1;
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
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Illuminati_Face";
			this.Text = "Illuminati";
			this.Load += new System.EventHandler(this.Illuminati_Face_Load);
			((System.ComponentModel.ISupportInitialize)(this.pClock)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
