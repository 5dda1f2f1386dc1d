/*
 * Tests the clock's three face forms with xUnit by showing real WinForms windows and reading their
 * private labels and menu items by reflection. Hour and minute labels are checked against the bits
 * of the painted time, and the Illuminati minute dots are checked by pixel colour on a bitmap.
 * Each skins item is checked to hide its face, open the chosen face modally and leave the first
 * face disposed. Parallel runs are off because the tests share the application's open forms and
 * idle event.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Binary_Clock.Tests
{
	public class FaceTests
	{
		static readonly string[] Hours = { "lHour1", "lHour2", "lHour4", "lHour8" };
		static readonly string[] Minutes = { "lMinute1", "lMinute2", "lMinute4", "lMinute8", "lMinute16", "lMinute32" };

		/// <summary>
		/// A misspelled name makes GetField return null, so this throws a NullReferenceException
		/// instead of failing an assertion.
		/// </summary>
		static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		// Paints the shown form again until no minute turned during the paint, and returns the time it painted.
		static DateTime Paint(Form form)
		{
			DateTime before, after;
			do
			{
				before = DateTime.Now;
				form.Refresh();
				after = DateTime.Now;
			} while (before.Hour != after.Hour || before.Minute != after.Minute);
			return after;
		}

		// The label for bit i of value is visible exactly when that bit is set.
		static void AssertBits(Form form, int value, string[] labels)
		{
			for (int i = 0; i < labels.Length; i++)
				Assert.True((((value >> i) & 1) == 1) == ((Label)Field(form, labels[i])).Visible, labels[i] + " for " + value);
		}

		static int Hour12(DateTime time)
		{
			// Hour 15 gives 3, so lHour1 and lHour2 show; noon stays 12 and midnight stays 0.
			return time.Hour > 12 ? time.Hour - 12 : time.Hour;
		}

		[Theory]
		[InlineData(typeof(Bethany_Face))]
		[InlineData(typeof(frmClock))]
		public void Face_shows_the_current_hour_and_minute_as_labels_of_the_set_bits(Type face)
		{
			using (Form form = (Form)Activator.CreateInstance(face))
			{
				form.Show();
				DateTime now = Paint(form);
				AssertBits(form, Hour12(now), Hours);
				AssertBits(form, now.Minute, Minutes);
			}
		}

		[Fact]
		public void Illuminati_shows_the_hour_labels_and_paints_minute_bits_red_when_set_and_grey_when_clear()
		{
			using (Illuminati_Face form = new Illuminati_Face())
			{
				form.Show();
				Application.DoEvents();
				AssertBits(form, Hour12(Paint(form)), Hours);
				using (Bitmap bitmap = new Bitmap(300, 300))
				{
					using (Graphics g = Graphics.FromImage(bitmap))
						form.Draw_Minutes(g, true, false, false, false, true, false);
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(143, 31).ToArgb());
					Assert.Equal(Color.Gray.ToArgb(), bitmap.GetPixel(143, 86).ToArgb());
					// The 16 dot stands beside the "16" label on the right, the 32 dot beside "32" on the left.
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(231, 208).ToArgb());
					Assert.Equal(Color.Gray.ToArgb(), bitmap.GetPixel(60, 208).ToArgb());
				}
			}
		}

		[Theory]
		[InlineData(typeof(Bethany_Face), "mIlluminatiFace", typeof(Illuminati_Face))]
		[InlineData(typeof(Bethany_Face), "mIDICFace", typeof(frmClock))]
		[InlineData(typeof(Illuminati_Face), "iDICToolStripMenuItem", typeof(frmClock))]
		[InlineData(typeof(Illuminati_Face), "bethanyToolStripMenuItem", typeof(Bethany_Face))]
		[InlineData(typeof(frmClock), "bethanyToolStripMenuItem", typeof(Bethany_Face))]
		[InlineData(typeof(frmClock), "illuminatiToolStripMenuItem", typeof(Illuminati_Face))]
		public void Skins_item_hides_its_face_opens_the_chosen_face_modally_and_closes_after_it(Type face, string item, Type chosen)
		{
			Form form = (Form)Activator.CreateInstance(face);
			form.Show();
			Form opened = null;
			bool hidden = false;
			// Runs when the modal face goes idle, records that face and whether the first face was
			// hidden, then closes the modal face so PerformClick returns.
			EventHandler closeChosen = delegate
			{
				foreach (Form open in Application.OpenForms)
					if (open.Modal)
						opened = open;
				hidden = !form.Visible;
				opened.Close();
			};
			Application.Idle += closeChosen;
			try
			{
				((ToolStripMenuItem)Field(form, item)).PerformClick();
			}
			finally
			{
				// Removed even on failure, so later tests cannot trigger this handler.
				Application.Idle -= closeChosen;
			}
			Assert.IsType(chosen, opened);
			Assert.True(hidden);
			Assert.True(form.IsDisposed);
		}
	}
}
