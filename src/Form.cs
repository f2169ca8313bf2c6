/*
 * Computes Easter for a year as a day count from 1 March (SetDay) and can shift it and the
 * fixed-date feasts by the gap between the styles (AddStyle). GetData and GetHolyday turn day
 * counts into "day month" text for the read-only text box. The fields Year, NewStyle and Holiday
 * drive every result: each load, spinner or menu handler changes one of them and then calls
 * SetPaska, which rebuilds the text, the window title and the "Пасха" menu. That menu lists the 35
 * possible Easter dates, and picking one searches forward for the next year with that date
 * (FindPaska). Choosing a year up to 1582 in the spinner switches to the old style.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Paska
{
	/// <summary>
	/// -------------------------------------------------------------------------
	/// BaseName      : [Ф]Пасхалия - Основная Форма
	/// Description   : Нахождение день Пасхи для заданного года.
	/// -------------------------------------------------------------------------
	/// </summary>
	public class Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Genitive month names, indexed by the zero-based month constants below.
		/// </summary>
		private static string[] MonName = {
			"января","февраля","марта","апреля",  "мая",  "июня",
			  "июля", "августа","сентября","октября","ноября","декабря"};
		/// <summary>
		/// Zero-based month indexes shared by MonName and LastDay; GetHolyday also compares with
		/// them (M &lt;= Feb).
		/// </summary>
		private static int Jan =  0, Feb= 1, Mar = 2, Apr = 3, May = 4, Jun =  5;
		private static int Jul =  6, Aug= 7, Sep = 8, Oct = 9, Nov =10, Dec = 11;

		/// <summary>
		/// Same limit as the spinner Maximum set in InitializeComponent; FindPaska uses MaxYear +
		/// 1000 as its new-style search bound.
		/// </summary>
		private static int MaxYear = 9999;
		/// <summary>
		/// AddStyle returns 0 up to this year, and the spinner handler forces the old style for
		/// years not above it.
		/// </summary>
		private static int Reform  = 1582;

		/// <summary>
		/// True shifts dates by AddStyle's gap and applies the century leap rule in LastDay; false
		/// leaves dates unshifted, with every fourth year leap.
		/// </summary>
		private bool NewStyle = true;
		/// <summary>
		/// View level from the Вид menu: 0 lists only Easter for 20 years, 1 adds the Triodion and
		/// Lent starts, and SetPaska adds fixed feasts for levels above 1 and more above 2.
		/// </summary>
		private int  Holiday  = 2;
		/// <summary>
		/// Shown year, kept equal to NumericUpDown.Value by each handler that changes it; SetMenu
		/// and FindPaska read it.
		/// </summary>
		private int  Year     = 2000;


		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Multiline read-only output for SetPaska results and the help texts.
		/// </summary>
		private System.Windows.Forms.TextBox TextBox;
		/// <summary>
		/// Year spinner limited to 33..9999 in InitializeComponent; its ValueChanged handler
		/// recomputes everything.
		/// </summary>
		private System.Windows.Forms.NumericUpDown NumericUpDown;
		private System.Windows.Forms.ToolStripMenuItem MenuMain;
		private System.Windows.Forms.ToolStripMenuItem MenuView;
		private System.Windows.Forms.ToolStripMenuItem MenuViewPaska;
		private System.Windows.Forms.ToolStripMenuItem MenuViewPashalia;
		private System.Windows.Forms.ToolStripMenuItem MenuViewTwelve;
		private System.Windows.Forms.ToolStripMenuItem MenuViewGreat;
		private System.Windows.Forms.ToolStripMenuItem MenuStyle;
		private System.Windows.Forms.ToolStripMenuItem MenuStyleOld;
		private System.Windows.Forms.ToolStripMenuItem MenuStyleNew;
		private System.Windows.Forms.ToolStripMenuItem MenuFont;
		private System.Windows.Forms.ToolStripMenuItem MenuHelp;
		private System.Windows.Forms.ToolStripMenuItem MenuHelpPaska;
		private System.Windows.Forms.ToolStripMenuItem MenuHelpStyle;
		private System.Windows.Forms.ToolStripMenuItem MenuHelpAbout;
		private System.Windows.Forms.ToolStripSeparator MenuSeparator;
		private System.Windows.Forms.ToolStripMenuItem MenuExit;
		private System.Windows.Forms.ToolStripMenuItem MenuNext;
		private System.Windows.Forms.MenuStrip MenuStrip;
		private System.Windows.Forms.FontDialog FontDialog;
		/// <summary>
		/// Drop-down of 35 items, one per possible Easter date; SetMenu writes their labels and
		/// each click calls FindPaska with the item number minus one.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem MenuFind;
		private System.Windows.Forms.ToolStripMenuItem MenuFind01;
		private System.Windows.Forms.ToolStripMenuItem MenuFind02;
		private System.Windows.Forms.ToolStripMenuItem MenuFind03;
		private System.Windows.Forms.ToolStripMenuItem MenuFind04;
		private System.Windows.Forms.ToolStripMenuItem MenuFind05;
		private System.Windows.Forms.ToolStripMenuItem MenuFind06;
		private System.Windows.Forms.ToolStripMenuItem MenuFind07;
		private System.Windows.Forms.ToolStripMenuItem MenuFind08;
		private System.Windows.Forms.ToolStripMenuItem MenuFind09;
		private System.Windows.Forms.ToolStripMenuItem MenuFind10;
		private System.Windows.Forms.ToolStripMenuItem MenuFind11;
		private System.Windows.Forms.ToolStripMenuItem MenuFind12;
		private System.Windows.Forms.ToolStripMenuItem MenuFind13;
		private System.Windows.Forms.ToolStripMenuItem MenuFind14;
		private System.Windows.Forms.ToolStripMenuItem MenuFind15;
		private System.Windows.Forms.ToolStripMenuItem MenuFind16;
		private System.Windows.Forms.ToolStripMenuItem MenuFind17;
		private System.Windows.Forms.ToolStripMenuItem MenuFind18;
		private System.Windows.Forms.ToolStripMenuItem MenuFind19;
		private System.Windows.Forms.ToolStripMenuItem MenuFind20;
		private System.Windows.Forms.ToolStripMenuItem MenuFind21;
		private System.Windows.Forms.ToolStripMenuItem MenuFind22;
		private System.Windows.Forms.ToolStripMenuItem MenuFind23;
		private System.Windows.Forms.ToolStripMenuItem MenuFind24;
		private System.Windows.Forms.ToolStripMenuItem MenuFind25;
		private System.Windows.Forms.ToolStripMenuItem MenuFind26;
		private System.Windows.Forms.ToolStripMenuItem MenuFind27;
		private System.Windows.Forms.ToolStripMenuItem MenuFind28;
		private System.Windows.Forms.ToolStripMenuItem MenuFind29;
		private System.Windows.Forms.ToolStripMenuItem MenuFind30;
		private System.Windows.Forms.ToolStripMenuItem MenuFind31;
		private System.Windows.Forms.ToolStripMenuItem MenuFind32;
		private System.Windows.Forms.ToolStripMenuItem MenuFind33;
		private System.Windows.Forms.ToolStripMenuItem MenuFind34;
		private System.Windows.Forms.ToolStripMenuItem MenuFind35;

		/// <summary>
		/// Constructor method.
		/// </summary>
		public Form()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Load method.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			// Assigning the spinner raises ValueChanged only if the current year differs from the
			// designer's 2000; the next line fills the text box anyway, covering the case where no
			// event fires.
			Year = DateTime.Now.Year;
			NumericUpDown.Value = Year;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// Resize method.
		/// </summary>
		private void Form_Resize(object sender, System.EventArgs e)
		{
			// The text box sits at x = 12, so subtracting 24 leaves equal side margins; 36 covers
			// the 30-pixel top offset plus a bottom margin.
			TextBox.Size = new Size(ClientSize.Width - 24, ClientSize.Height - 36);
		}

		/// <summary>
		/// SetPaska method.
		/// </summary>
		private String SetPaska(int Y)
		{
			// Accumulates one "name - date" line per entry, each ending in CRLF for the multiline
			// text box.
			string R = "";

			// Help handlers overwrite the title, and the next SetPaska call restores it.
			switch (Holiday) {
				case 0 : this.Text = "Пасха"; break;
				case 1 : this.Text = "Пасхалия"; break;
				default: this.Text = "Праздники"; break;
			}
			// Each of the 20 years uses its own gap (0 in old style). Example Y = 2000, new style:
			// SetDay gives 48, AddStyle gives 13, GetData(2000, 61) subtracts 31 for March, giving
			// "30 апреля".
			if (Holiday == 0) {
				for (int i = 0; i < 20; i++) {
					R += "ПАСХА в " + (Y + i).ToString() + " году - "
										  + GetData(Y + i, SetDay(Y + i) + AddStyle(Y + i)) + "\r\n";
				}
			} else {
				string Blag = "Благовещение Богородицы";
				string Intr = "Введение во храм Богородицы";
				string Nativity = "Рождество Христово";
				// Paska is the displayed count, shifted in new style. PaskaOrig stays unshifted
				// and only decides where the Annunciation line goes and what GetBlag reports,
				// because 25 March and Easter move by the same gap.
				int Paska     = SetDay(Y);
				int PaskaOrig = SetDay(Y);

				if (NewStyle) {
					Paska += AddStyle(Y);
				}
				// 21 November of the previous year, listed first once the gap pushes it into
				// January. AddStyle(5699) = 40 gives 61, which is 31 December, while
				// AddStyle(5700) = 41 gives 62, which is 1 January of the next year. So Y = 5700
				// takes the date from neither this branch nor the one near the end.
				if (Holiday > 1 && NewStyle && Y > 5700) {
					R += AddField(Intr, 21, Nov, Y - 1);
				}
				// Christmas is 25 December of the previous year rolled into January of Y: for Y =
				// 2000, 25 + AddStyle(1999) = 38, less 31 for December, wraps to "7 января". For Y
				// = 1583, AddStyle(1582) would be 0, so Y itself is passed: 25 + 10 = 35 gives "4
				// января".
				if (Holiday > 1 && NewStyle) {
					if (Y == Reform + 1) {
						R += AddField(Nativity, 25, Dec, Y);
					} else {
						R += AddField(Nativity, 25, Dec, Y - 1);
					}
				}
				if (Holiday > 2) {
					R += AddField("Обрезание Господне", 1, Jan, Y);
				}
				if (Holiday > 1) {
					R += AddField("Богоявление. Крещение Господне", 6, Jan, Y);
				}
				if (Holiday > 1) {
					R += AddField("Сретение Господне", 2, Feb, Y);
				}
				// Offsets from Easter: 70 and 48 days earlier here, then -7, +39 and +49 below;
				// GetData handles counts that fall into February or January.
				if (Holiday == 1) {
					R += AddField("Начало Постной Триоди", GetData(Y, Paska - 70));
				}
				if (Holiday == 1) {
					R += AddField("Начало Великого поста", GetData(Y, Paska - 48));
				}
				// Keeps the list in date order. 25 March is day 25 of the unshifted count, so it
				// comes on or before Palm Sunday (Easter - 7) when PaskaOrig > 31, between Palm
				// Sunday and Easter for 26..31, and after Easter below 26.
				if (PaskaOrig > 31) {
					R += AddField(Blag, GetBlag(PaskaOrig, Y));
				}
				R += AddField("Вход Господень в Иерусалим", GetData(Y, Paska - 7));
				if (PaskaOrig >= 26 && PaskaOrig <= 31) {
					R += AddField(Blag, GetBlag(PaskaOrig, Y));
				}
				R += AddField("ПАСХА. Светлое Христово Воскресение", GetData(Y, Paska));
				if (PaskaOrig < 26) {
					R += AddField(Blag, GetBlag(PaskaOrig, Y));
				}
				R += AddField("Вознесение Господне", GetData(Y, Paska + 39));
				R += AddField("Пятидесятница. Сошествие Святого Духа", GetData(Y, Paska + 49));
				// Fixed dates from here on are shifted by GetHolyday with the current year's gap.
				if (Holiday > 2) {
					R += AddField("Рождество Иоанна Предтечи", 24, Jun, Y);
				}
				if (Holiday > 2) {
					R += AddField("Апостолов Петра и Павла", 29, Jun, Y);
				}
				if (Holiday > 1) {
					R += AddField("Преображение Господне", 6, Aug, Y);
				}
				if (Holiday > 1) {
					R += AddField("Успение Богородицы", 15, Aug, Y);
				}
				if (Holiday > 2) {
					R += AddField("Усекновение главы Иоанна Предтечи", 29, Aug, Y);
				}
				if (Holiday > 1) {
					R += AddField("Рождество Богородицы", 8, Sep, Y);
				}
				if (Holiday > 1) {
					R += AddField("Воздвижение Креста Господня", 14, Sep, Y);
				}
				if (Holiday > 2) {
					R += AddField("Покров Богородицы", 1, Oct, Y);
				}
				if (Holiday > 1) {
					// In old style, or in new style before 5700, 21 November of Y still falls
					// within Y; see the matching branch near the top.
					if (!NewStyle || Y < 5700) {
						R += AddField(Intr, 21, Nov, Y);
					}
				}
				// Old-style Christmas falls in December of Y itself. Year 0 is harmless because
				// GetHolyday adds no gap when NewStyle is false, and LastDay ignores the year for
				// December.
				if (Holiday > 1 && !NewStyle) {
					R += AddField(Nativity, 25, Dec, 0);
				}
			}
			// Rebuilds the Пасха menu from the field Year, which every caller sets to Y before
			// calling.
			SetMenu();
			return (R);
		}

		/// <summary>
		/// AddField method.
		/// </summary>
		private String AddField(String F, String D)
		{
			// Used when the date is already formatted; the other overload formats a fixed Julian
			// date.
			return F + " - " + D + "\r\n";
		}

		/// <summary>
		/// AddField method.
		/// </summary>
		private String AddField(String F, int D, int M, int Y)
		{
			return F + " - " + GetHolyday(D, M, Y) + "\r\n";
		}

		/// <summary>
		/// GetBlag method.
		/// </summary>
		private String GetBlag(int n, int y)
		{
			// In holiday views the Annunciation is its calendar date. In the Пасхалия view it is
			// named by its day in the Lenten or Paschal cycle, derived from n, the unshifted
			// Easter count in which 25 is 25 March.
			if (Holiday > 1) return GetHolyday(25, Mar, y);
			string[] week = {"понедельник","вторник","среда","четверг","пятница","суббота"};
			string R = "";

			// Cases 22..33 name the day directly. n = 25 means Easter falls on 25 March itself, n
			// = 26 puts 25 March one day before Easter (Holy Saturday), and n = 22 puts it three
			// days after. Cases 39, 46 and 53 are Sundays of Lent.
			switch (n) {
				case 22: R = "Светлая среда";			break;
				case 23: R = "Светлый вторник";			break;
				case 24: R = "Светлый понедельник";		break;
				case 25: R = "ПАСХА";							break;
				case 26: R = "Великая суббота";			break;
				case 27: R = "Великая пятница";			break;
				case 28: R = "Великий четверг";			break;
				case 29: R = "Великая среда";			break;
				case 30: R = "Великий вторник";			break;
				case 31: R = "Великий понедельник";		break;
				case 32: R = "Неделя ваий";				break;
				case 33: R = "Лазарева суббота";		break;
				case 39: R = "Неделя 5-я поста";		break;
				case 46: R = "Неделя 4-я поста";		break;
				case 53: R = "Неделя 3-я поста";		break;
				// For other n (34..56), 25 March is n - 25 days before Easter; (n - 5) % 7 picks
				// the weekday and (n - 32) / 7 counts weeks back from the 6th. Example n = 40: 35
				// % 7 = 0 gives week[5] "суббота", and 8 / 7 = 1 gives "5-й седмицы". Index -1
				// would need (n - 5) % 7 = 6, which holds only for n = 25, 32, 39, 46 and 53, all
				// explicit cases.
				default: R = week[5 - (n - 5) % 7] + " " +  (6 - (n - 32) / 7).ToString() + "-й седмицы"; break;
			}
			return R;
		}

		/// <summary>
		/// LastDay method.
		/// </summary>
		private int LastDay(int g, int m)
		{
			// Only February, the single 28, depends on the year.
			int[] LastDays = {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};

			// Lets GetHolyday's rollover pass 12 for the January after December.
			if (m >= 12) m -= 12;
			if (LastDays[m] != 28) return LastDays[m];
			// Old style makes every fourth year leap; new style adds the century rule, so 2000 has
			// 29 days and 1900 has 28.
			if (g % 4 != 0) return 28;
			if (!NewStyle) return 29;
			if (g % 400 == 0) return 29;
			if (g % 100 == 0) return 28;
			return 29;
		}

		/// <summary>
		/// GetData method.
		/// </summary>
		private string GetData(int g, int n)
		{
			// n counts from 1 March = 1, so the walk starts at March. For n <= 0 it steps back
			// into February, then January: n = -48 in a non-leap year gives -48 + 28 = -20, then
			// -20 + 31 = 11, "11 января".
			int m = Mar;

			if (n > 0) {
				// Example n = 61: subtract 31 for March to get 30, which fits April's 30 days,
				// giving "30 апреля".
				while (n > LastDay(g, m)) {
					n -= LastDay(g, m);
					m++;
				}
			} else {
				m = Feb;
				n += LastDay(g, m);
				if (n < 1) {
					m = Jan;
					n += 31;
				}
			}
			return n.ToString() + " " + MonName[m];
		}

		/// <summary>
		/// GetHolyday method.
		/// </summary>
		private string GetHolyday(int D, int M, int Y)
		{
			// Shifts a fixed Julian date into the displayed style. January and February use the
			// previous year's gap because AddStyle already counts century year Y, whose Julian 29
			// February comes after them. So 1 January 1900 adds AddStyle(1899) = 12, while 1 March
			// 1900 adds 13. 1583 is excluded because AddStyle(1582) is 0.
			if (NewStyle) {
				if (M <= Feb && Y > Reform + 1) {
					D+=AddStyle(Y - 1);
				} else {
					D+=AddStyle(Y);
				}
			}
			// Rolls an overflowing day into later months. Example: 21 + 41 = 62 in November gives
			// 32 after November's 30, then 1 after December's 31; M = 12 then wraps, giving "1
			// января".
			while (D > LastDay(Y, M)) {
				D-=LastDay(Y,M);
				M++;
			}
			if (M >= 12) M-=12;
			return D.ToString() + " " + MonName[M];
		}

		/// <summary>
		/// AddStyle method.
		/// </summary>
		private int AddStyle(int Y)
		{
			// Gap in days between the styles: 10, plus one for each century year from 1600 to Y
			// not divisible by 400. Y = 2000 counts 1700, 1800 and 1900, giving 13; Y = 2100 gives
			// 14. Old style returns 0, so callers can add it unconditionally.
			if (!NewStyle || Y <= Reform) return 0;
			int Gap = 10;
			for (int i = 1600; i <= Y; i += 100) {
				if (i % 400 != 0) Gap++;
			}
			return Gap;
		}

		/// <summary>
		/// SetDay method.
		/// </summary>
		private int SetDay(int g)
		{
			// Unshifted Easter count for year g, from 1 March = 1; tables are indexed by g % 28
			// and g % 19, so results repeat every 532 years. Ydn becomes 1..7, so the result is
			// SDay + 1..7, i.e. 22..56 given entries 21..49. Example g = 2000: SDay[5] = 41,
			// NTable[12] = 2, 43 % 7 = 1, 41 + 8 - 1 = 48, which is 17 April unshifted.
			int[] NTable ={1,2,3,4,6,0,1,2,4,5,6,0,2,3,4,5,0,1,2,3,5,6,0,1,3,4,5,6};
			int[] SDay   ={36,25,44,33,22,41,30,49,38,27,46,35,24,43,32,21,40,29,48};
			int Ydn = (SDay[g % 19] + NTable[g % 28]) % 7;
			if (Ydn == 0) Ydn = 7;
			return SDay[g % 19] + 8 - Ydn;
		}

		/// <summary>
		/// SetMenu method.
		/// </summary>
		private void SetMenu()
		{
			// Item k shows count 21 + k shifted by the current Year's gap, so the 35 items span
			// 22..56; Day advances after each use.
			int Day = 22;

			if (NewStyle) Day += AddStyle(Year);
			MenuFind01.Text = GetData(Year, Day++); MenuFind01.Visible = true;
			// In new style the earliest two dates stay visible only if a year within 200 (first)
			// or 300 (second) years matches. SetDay never goes below 22, so a match needs a year
			// whose gap has not grown beyond AddStyle(Year). Items 3..35 are never hidden.
			if (NewStyle) {
				int i = Year + 1;
				while (i < Year + 200 &&
						 (SetDay(i) + AddStyle(i)) != (22 + AddStyle(Year))) i++;
				if (i >= Year + 200) MenuFind01.Visible = false;
			}
			MenuFind02.Text = GetData(Year, Day++); MenuFind02.Visible = true;
			if (NewStyle) {
				int i = Year + 1;
				while (i < Year + 300 &&
						 (SetDay(i) + AddStyle(i)) != (22 + AddStyle(Year) + 1)) i++;
				if (i >= Year + 300) MenuFind02.Visible = false;
			}
			MenuFind03.Text = GetData(Year, Day++);
			MenuFind04.Text = GetData(Year, Day++);
			MenuFind05.Text = GetData(Year, Day++);
			MenuFind06.Text = GetData(Year, Day++);
			MenuFind07.Text = GetData(Year, Day++);
			MenuFind08.Text = GetData(Year, Day++);
			MenuFind09.Text = GetData(Year, Day++);
			MenuFind10.Text = GetData(Year, Day++);
			MenuFind11.Text = GetData(Year, Day++);
			MenuFind12.Text = GetData(Year, Day++);
			MenuFind13.Text = GetData(Year, Day++);
			MenuFind14.Text = GetData(Year, Day++);
			MenuFind15.Text = GetData(Year, Day++);
			MenuFind16.Text = GetData(Year, Day++);
			MenuFind17.Text = GetData(Year, Day++);
			MenuFind18.Text = GetData(Year, Day++);
			MenuFind19.Text = GetData(Year, Day++);
			MenuFind20.Text = GetData(Year, Day++);
			MenuFind21.Text = GetData(Year, Day++);
			MenuFind22.Text = GetData(Year, Day++);
			MenuFind23.Text = GetData(Year, Day++);
			MenuFind24.Text = GetData(Year, Day++);
			MenuFind25.Text = GetData(Year, Day++);
			MenuFind26.Text = GetData(Year, Day++);
			MenuFind27.Text = GetData(Year, Day++);
			MenuFind28.Text = GetData(Year, Day++);
			MenuFind29.Text = GetData(Year, Day++);
			MenuFind30.Text = GetData(Year, Day++);
			MenuFind31.Text = GetData(Year, Day++);
			MenuFind32.Text = GetData(Year, Day++);
			MenuFind33.Text = GetData(Year, Day++);
			MenuFind34.Text = GetData(Year, Day++);
			MenuFind35.Text = GetData(Year, Day++);
		}

		/// <summary>
		/// FindPaska method.
		/// </summary>
		private void FindPaska(int Offset)
		{
			// Finds the first year after Year whose displayed count equals 22 + gap of Year +
			// Offset. The new-style search stops at MaxYear + 1000. The old-style loop has no
			// bound, but SetDay depends only on k % 19 and k % 28, so any value it produces recurs
			// within 532 years.
			int k = Year + 1;
			if (NewStyle) {
				while (k <= (MaxYear + 1000) &&
						 (SetDay(k) + AddStyle(k)) != (22 + AddStyle(Year) + Offset)) k++;
			} else {
				while (SetDay(k) != (22 + Offset)) k++;
			}
			// Reaching the bound means no year matched; the message names the date as impossible
			// after the current year.
			if (NewStyle && k >= (MaxYear  +1000)) {
				MessageBox.Show("Пасха " +
					GetData(Year, 22 + AddStyle(Year) + Offset) +
					" после текущего года невозможна из-за особенностей нового стиля");
				return;
			}
			// A match past 9999 (old style, or new style up to 10999) is refused because the
			// spinner cannot hold it.
			if (k > MaxYear) {
				MessageBox.Show("Программа не рассчитана для вычисления пасхалии за пределами десятого тысячелетия");
				return;
			}
			// k > Year, so the value always changes and ValueChanged refreshes the text box; the
			// SetPaska call here rebuilds the title and menu again.
			Year = k;
			NumericUpDown.Value = Year;
			SetPaska(k);
		}

		/// <summary>
		/// MenuExit_Click method.
		/// </summary>
		private void MenuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// MenuFind _Click method.
		/// </summary>
		private void MenuFind01_Click(object sender, System.EventArgs e) {FindPaska(0);}
		/// <summary>
		/// Item n passes n - 1, so the searched count is 21 + n, matching SetMenu's labels.
		/// </summary>
		private void MenuFind02_Click(object sender, System.EventArgs e) {FindPaska(1);}
		private void MenuFind03_Click(object sender, System.EventArgs e) {FindPaska(2);}
		private void MenuFind04_Click(object sender, System.EventArgs e) {FindPaska(3);}
		private void MenuFind05_Click(object sender, System.EventArgs e) {FindPaska(4);}
		private void MenuFind06_Click(object sender, System.EventArgs e) {FindPaska(5);}
		private void MenuFind07_Click(object sender, System.EventArgs e) {FindPaska(6);}
		private void MenuFind08_Click(object sender, System.EventArgs e) {FindPaska(7);}
		private void MenuFind09_Click(object sender, System.EventArgs e) {FindPaska(8);}
		private void MenuFind10_Click(object sender, System.EventArgs e) {FindPaska(9);}
		private void MenuFind11_Click(object sender, System.EventArgs e) {FindPaska(10);}
		private void MenuFind12_Click(object sender, System.EventArgs e) {FindPaska(11);}
		private void MenuFind13_Click(object sender, System.EventArgs e) {FindPaska(12);}
		private void MenuFind14_Click(object sender, System.EventArgs e) {FindPaska(13);}
		private void MenuFind15_Click(object sender, System.EventArgs e) {FindPaska(14);}
		private void MenuFind16_Click(object sender, System.EventArgs e) {FindPaska(15);}
		private void MenuFind17_Click(object sender, System.EventArgs e) {FindPaska(16);}
		private void MenuFind18_Click(object sender, System.EventArgs e) {FindPaska(17);}
		private void MenuFind19_Click(object sender, System.EventArgs e) {FindPaska(18);}
		private void MenuFind20_Click(object sender, System.EventArgs e) {FindPaska(19);}
		private void MenuFind21_Click(object sender, System.EventArgs e) {FindPaska(20);}
		private void MenuFind22_Click(object sender, System.EventArgs e) {FindPaska(21);}
		private void MenuFind23_Click(object sender, System.EventArgs e) {FindPaska(22);}
		private void MenuFind24_Click(object sender, System.EventArgs e) {FindPaska(23);}
		private void MenuFind25_Click(object sender, System.EventArgs e) {FindPaska(24);}
		private void MenuFind26_Click(object sender, System.EventArgs e) {FindPaska(25);}
		private void MenuFind27_Click(object sender, System.EventArgs e) {FindPaska(26);}
		private void MenuFind28_Click(object sender, System.EventArgs e) {FindPaska(27);}
		private void MenuFind29_Click(object sender, System.EventArgs e) {FindPaska(28);}
		private void MenuFind30_Click(object sender, System.EventArgs e) {FindPaska(29);}
		private void MenuFind31_Click(object sender, System.EventArgs e) {FindPaska(30);}
		private void MenuFind32_Click(object sender, System.EventArgs e) {FindPaska(31);}
		private void MenuFind33_Click(object sender, System.EventArgs e) {FindPaska(32);}
		private void MenuFind34_Click(object sender, System.EventArgs e) {FindPaska(33);}
		private void MenuFind35_Click(object sender, System.EventArgs e) {FindPaska(34);}

		/// <summary>
		/// NumericUpDown_ValueChanged method.
		/// </summary>
		private void NumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// The spinner bounds 33..9999 keep the cast in range. Years up to 1582 force the old
			// style and disable the new-style item; later years only re-enable the item and leave
			// the chosen style unchanged.
			Year = (int)NumericUpDown.Value;
			if (Year > Reform) {
				MenuStyleNew.Enabled = true;
			} else {
				MenuStyleNew.Enabled = false;
				MenuStyleNew.Checked = false;
				MenuStyleOld.Checked = true;
				NewStyle = false;
			}
			TextBox.Text = SetPaska(Year);
		}


		/// <summary>
		/// MenuNext method.
		/// </summary>
		private void MenuNext_Click(object sender, System.EventArgs e)
		{
			// At 9999 it beeps and does not increment, so the spinner is never set above its
			// Maximum, which would throw.
			if (Year >= MaxYear) {
				Console.Beep();
			} else {
				Year++;
			}
			if (Year > Reform) {
				MenuStyleNew.Enabled = true;
			}
			// Raises ValueChanged when the year changed, which already refreshes the text; the
			// explicit call covers the beep case where nothing changed.
			NumericUpDown.Value = Year;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuFont method.
		/// </summary>
		private void MenuFont_Click(object sender, System.EventArgs e)
		{
			if (FontDialog.ShowDialog() == DialogResult.Cancel) return;
			// Copies only the name, size and style from the dialog's font.
			TextBox.Font = new Font(FontDialog.Font.Name, FontDialog.Font.Size, FontDialog.Font.Style);
		}

		/// <summary>
		/// MenuOld method.
		/// </summary>
		private void MenuOld_Click(object sender, System.EventArgs e)
		{
			// The old style is always available; MenuNew can only be clicked while the spinner
			// handler keeps it enabled (Year > 1582).
			NewStyle = false;
			MenuStyleOld.Checked = true;
			MenuStyleNew.Checked = false;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuNew method.
		/// </summary>
		private void MenuNew_Click(object sender, System.EventArgs e)
		{
			NewStyle = true;
			MenuStyleOld.Checked = false;
			MenuStyleNew.Checked = true;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuViewPaska method.
		/// </summary>
		private void MenuViewPaska_Click(object sender, System.EventArgs e)
		{
			// Each view handler sets the level, checks only its own item and redraws.
			Holiday = 0;
			MenuViewPaska.Checked    = true;
			MenuViewPashalia.Checked = false;
			MenuViewTwelve.Checked   = false;
			MenuViewGreat.Checked    = false;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuViewPashalia method.
		/// </summary>
		private void MenuViewPashalia_Click(object sender, System.EventArgs e)
		{
			Holiday = 1;
			MenuViewPaska.Checked    = false;
			MenuViewPashalia.Checked = true;
			MenuViewTwelve.Checked   = false;
			MenuViewGreat.Checked    = false;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuViewTwelve method.
		/// </summary>
		private void MenuViewTwelve_Click(object sender, System.EventArgs e)
		{
			Holiday = 2;
			MenuViewPaska.Checked    = false;
			MenuViewPashalia.Checked = false;
			MenuViewTwelve.Checked   = true;
			MenuViewGreat.Checked    = false;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuViewGreat method.
		/// </summary>
		private void MenuViewGreat_Click(object sender, System.EventArgs e)
		{
			Holiday = 3;
			MenuViewPaska.Checked    = false;
			MenuViewPashalia.Checked = false;
			MenuViewTwelve.Checked   = false;
			MenuViewGreat.Checked    = true;
			TextBox.Text = SetPaska(Year);
		}

		/// <summary>
		/// MenuHelpPaska method.
		/// </summary>
		private void MenuHelpPaska_Click(object sender, System.EventArgs e)
		{
			// Help text replaces the output until the next handler that calls SetPaska.
			this.Text = "О Пасхе";
			TextBox.Text  = "В первые века христиане Римской, Александрийской, Антиохийской " +
				"и Иерусалимской Церквей согласно апостольскому преданию праздновали Пасху в первый воскресный день после " +
				"ветхозаветной Пасхи, которая совершалась 14 Нисана (Авива) по лунному календарю. Однако христиане Малой " +
				"Азии также по апостольскому преданию (от апостола Иоанна Богослова) праздновали новозаветную Пасху в " +
				"один день с ветхозаветной.\r\n";
			TextBox.Text += "Чтобы ввести единообразие в " +
				"праздновании самого главного праздника первый Вселенский Собор в 325 году постановил совершать " +
				"Пасху в первый воскресный день после полнолуния, следующего за весенним равноденствием, то есть согласно " +
				"практике большинства Церквей.\r\n";
			TextBox.Text += "Ветхозаветная Пасха совершалась 14 Нисана (первый месяц еврейского " +
				"лунного календаря), дни (поочередно 29 или 30) и месяцы (12 в году, а в високосном 13) которого не " +
				"совпадают с общепринятым в мире солнечным календарем. Каждые 19 лет ветхозаветная Пасха попадает на одни " +
				"и теже дни нашего календаря, а каждые 28 лет совпадают дни недели нашего календаря. Таким образом каждые " +
				"532 года полностью совпадает пасхалия.\r\n";
			TextBox.Text += "Пасха может попасть в промежуток от 4 апреля до 8 " +
				"мая (от 22 марта до 25 апреля по старому стилю). Праздник Благовещения 7 апреля (25 марта) может попасть в " +
				"промежуток от третьей седмицы Великого поста до среды Светлой седмицы.\r\n";
			TextBox.Text += "Подготовка к " +
				"Великому посту (начало Постной Триоди) начинается за 3 недели до него, продолжительность Великого поста - " +
				"7 недель, Вход Господень в Иерусалим (Неделя ваий) за неделю до Пасхи, Вознесение Господне - в четверг на " +
				"сороковой день после Пасхи, Сошествие Святого Духа (Пятидесятница) - на пятидесятый день, а через неделю с " +
				"понедельника начинается Петров пост.";
		}

		/// <summary>
		/// MenuHelpStyle method.
		/// </summary>
		private void MenuHelpStyle_Click(object sender, System.EventArgs e)
		{
			// Like the other help item, it stays until a year, style or view change calls
			// SetPaska.
			this.Text = "О стиле";
			TextBox.Text = "Юлий Цезарь по совету александрийского астронома и математика Созигена " +
				"узаконил в 45 году до Р.Х. новый календарь. За основу был взят египетский солнечный календарь с " +
				"продолжительностью года в 365 дней и добавлен для точности каждый четвертый год продолжительностью 366 " +
				"дней. Новый год начинался с января.\r\n";
			TextBox.Text += "Так как Земля совершает оборот вокруг Солнца за 365 дней 5 " +
				"часов 48 минут 45 секунд (синодический период обращения - если наблюдать с Земли), високосный год " +
				"уравнивает календарь с тропическим годом лишь отчасти, ежегодно опуская разницу в 11 минут и 15 секунд, " +
				"которая накапливаясь через 128 лет превращается в целые сутки, так что через 23 тысячи лет меняются местами " +
				"зима и лето.\r\n";
			TextBox.Text += "Для исправления этого недостатка на Западе в 1582 году по указанию " +
				"Римского папы Григория XIII перешли на новый календарь, перепрыгнув через 10 дней. Новый (григорианский) " +
				"стиль отличается от старого (юлианского) стиля простыми сотыми годами и только каждый четырехсотый год " +
				"является високосным. Собор 1583 года на Востоке в Константинополе отверг предложенный папой новый " +
				"календарь, так как он нарушает правило Вселенского Собора относительно дня празднования Пасхи. Советская " +
				"Россия перешла на новый стиль в 1918 году.\r\n";
			TextBox.Text += "Григорианский календарь тоже имеет " +
				"погрешность, равную одним суткам на 3280 лет. Поэтому в XX веке югославский астроном Милутин Миланкович " +
				"предложил несколько измененный календарь, основанный не на 400-летнем, а на 900-летнем цикле, по которому " +
				"високосными считаются те из сотых годов, остаток от деления которых на 900 составляет 2 или 6. Погрешность " +
				"этого новоюлианского календаря составляет сутки на 43500 лет. До 2800 года григорианский и новоюлианский " +
				"календари совпадают.\r\n";
			TextBox.Text += "Однако Солнце тоже не стоит на месте, вращаясь вокруг центра Галактики " +
				"вместе с планетами своей системы. Поэтому наряду с тропическим годом существует понятие звездного года, " +
				"по которому Земля (сидерический период обращения - если наблюдать с далеких звезд) совершает полный оборот " +
				"вокруг Солнца за 365 дней, 6 часов, 9 минут и 10 секунд. Поэтому вопрос точности календаря относителен " +
				"и остается спорным.\r\n";
			TextBox.Text += "В настоящее время часть православных Церквей использует юлианский " +
				"календарь: Иерусалимская, Русская, Сербская, Грузинская, гора Афон, а также ряд монофизитских Церквей. " +
				"Греческая и другие православные Церкви используют новоюлианский календарь. При этом пасхалия везде " +
				"вычисляется по юлианскому календарю, кроме Финской Церкви.";
		}

		/// <summary>
		/// MenuHelpAbout method.
		/// </summary>
		private void MenuHelpAbout_Click(object sender, System.EventArgs e)
		{
			// Static text; the next SetPaska call replaces it along with the title.
			this.Text = "О программе";
			TextBox.Text = "Православный календарь с пасхалией\r\n";
			TextBox.Text += "Автор: протоиерей Иван Петров, настоятель храма Всех Святых, " +
				"выпускник духовной семинарии и академии.\r\n";
			TextBox.Text += "Электронная почта: author@mail.example\r\n";
			TextBox.Text += "Сайт храма: church.example\r\n";
			TextBox.Text += "На сайте доступны версии программы для других операционных систем.";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is released only on an explicit Dispose, not from finalization.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form));
			this.TextBox = new System.Windows.Forms.TextBox();
			this.NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.MenuMain = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuView = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuViewPaska = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuViewPashalia = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuViewTwelve = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuViewGreat = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStyle = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStyleOld = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStyleNew = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFont = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuHelpPaska = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuHelpStyle = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuNext = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.MenuFind = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind01 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind02 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind03 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind04 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind05 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind06 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind07 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind08 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind09 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind10 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind11 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind12 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind13 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind14 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind15 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind16 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind17 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind18 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind19 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind20 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind21 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind22 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind23 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind24 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind25 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind26 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind27 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind28 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind29 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind30 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind31 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind32 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind33 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind34 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuFind35 = new System.Windows.Forms.ToolStripMenuItem();
			this.FontDialog = new System.Windows.Forms.FontDialog();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown)).BeginInit();
			this.MenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextBox
			// 
			this.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.TextBox.Location = new System.Drawing.Point(12, 30);
			this.TextBox.Multiline = true;
			this.TextBox.Name = "TextBox";
			this.TextBox.ReadOnly = true;
			this.TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox.Size = new System.Drawing.Size(472, 428);
			this.TextBox.TabIndex = 0;
			this.TextBox.TabStop = false;
			// 
			// NumericUpDown
			// 
			this.NumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.NumericUpDown.Location = new System.Drawing.Point(200, 1);
			this.NumericUpDown.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.NumericUpDown.Minimum = new System.Decimal(new int[] {
            33,
            0,
            0,
            0});
			this.NumericUpDown.Name = "NumericUpDown";
			this.NumericUpDown.Size = new System.Drawing.Size(60, 27);
			this.NumericUpDown.TabIndex = 2;
			this.NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NumericUpDown.Value = new System.Decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.NumericUpDown.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
			// 
			// MenuMain
			// 
			this.MenuMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuView,
            this.MenuStyle,
            this.MenuFont,
            this.MenuHelp,
            this.MenuSeparator,
            this.MenuExit});
			this.MenuMain.Name = "MenuMain";
			this.MenuMain.Size = new System.Drawing.Size(56, 21);
			this.MenuMain.Text = "Меню";
			// 
			// MenuView
			// 
			this.MenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuViewPaska,
            this.MenuViewPashalia,
            this.MenuViewTwelve,
            this.MenuViewGreat});
			this.MenuView.Name = "MenuView";
			this.MenuView.Size = new System.Drawing.Size(180, 22);
			this.MenuView.Text = "Вид";
			// 
			// MenuViewPaska
			// 
			this.MenuViewPaska.Name = "MenuViewPaska";
			this.MenuViewPaska.Size = new System.Drawing.Size(212, 22);
			this.MenuViewPaska.Text = "Только Пасха";
			this.MenuViewPaska.Click += new System.EventHandler(this.MenuViewPaska_Click);
			// 
			// MenuViewPashalia
			// 
			this.MenuViewPashalia.Name = "MenuViewPashalia";
			this.MenuViewPashalia.Size = new System.Drawing.Size(212, 22);
			this.MenuViewPashalia.Text = "Пасхалия";
			this.MenuViewPashalia.Click += new System.EventHandler(this.MenuViewPashalia_Click);
			// 
			// MenuViewTwelve
			// 
			this.MenuViewTwelve.Checked = true;
			this.MenuViewTwelve.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MenuViewTwelve.Name = "MenuViewTwelve";
			this.MenuViewTwelve.Size = new System.Drawing.Size(212, 22);
			this.MenuViewTwelve.Text = "Праздники основные";
			this.MenuViewTwelve.Click += new System.EventHandler(this.MenuViewTwelve_Click);
			// 
			// MenuViewGreat
			// 
			this.MenuViewGreat.Name = "MenuViewGreat";
			this.MenuViewGreat.Size = new System.Drawing.Size(212, 22);
			this.MenuViewGreat.Text = "Праздники великие";
			this.MenuViewGreat.Click += new System.EventHandler(this.MenuViewGreat_Click);
			// 
			// MenuStyle
			// 
			this.MenuStyle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStyleOld,
            this.MenuStyleNew});
			this.MenuStyle.Name = "MenuStyle";
			this.MenuStyle.Size = new System.Drawing.Size(180, 22);
			this.MenuStyle.Text = "Стиль";
			// 
			// MenuStyleOld
			// 
			this.MenuStyleOld.Name = "MenuStyleOld";
			this.MenuStyleOld.Size = new System.Drawing.Size(230, 22);
			this.MenuStyleOld.Text = "Старый (Юлианский)";
			this.MenuStyleOld.Click += new System.EventHandler(this.MenuOld_Click);
			// 
			// MenuStyleNew
			// 
			this.MenuStyleNew.Checked = true;
			this.MenuStyleNew.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MenuStyleNew.Name = "MenuStyleNew";
			this.MenuStyleNew.Size = new System.Drawing.Size(230, 22);
			this.MenuStyleNew.Text = "Новый (Григорианский)";
			this.MenuStyleNew.Click += new System.EventHandler(this.MenuNew_Click);
			// 
			// MenuFont
			// 
			this.MenuFont.Name = "MenuFont";
			this.MenuFont.Size = new System.Drawing.Size(180, 22);
			this.MenuFont.Text = "Шрифт ...";
			this.MenuFont.Click += new System.EventHandler(this.MenuFont_Click);
			// 
			// MenuHelp
			// 
			this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuHelpPaska,
            this.MenuHelpStyle,
            this.MenuHelpAbout});
			this.MenuHelp.Name = "MenuHelp";
			this.MenuHelp.Size = new System.Drawing.Size(180, 22);
			this.MenuHelp.Text = "Справка";
			// 
			// MenuHelpPaska
			// 
			this.MenuHelpPaska.Name = "MenuHelpPaska";
			this.MenuHelpPaska.Size = new System.Drawing.Size(160, 22);
			this.MenuHelpPaska.Text = "О Пасхе";
			this.MenuHelpPaska.Click += new System.EventHandler(this.MenuHelpPaska_Click);
			// 
			// MenuHelpStyle
			// 
			this.MenuHelpStyle.Name = "MenuHelpStyle";
			this.MenuHelpStyle.Size = new System.Drawing.Size(160, 22);
			this.MenuHelpStyle.Text = "О стиле";
			this.MenuHelpStyle.Click += new System.EventHandler(this.MenuHelpStyle_Click);
			// 
			// MenuHelpAbout
			// 
			this.MenuHelpAbout.Name = "MenuHelpAbout";
			this.MenuHelpAbout.Size = new System.Drawing.Size(160, 22);
			this.MenuHelpAbout.Text = "О программе";
			this.MenuHelpAbout.Click += new System.EventHandler(this.MenuHelpAbout_Click);
			// 
			// MenuSeparator
			// 
			this.MenuSeparator.Name = "MenuSeparator";
			this.MenuSeparator.Size = new System.Drawing.Size(177, 6);
			// 
			// MenuExit
			// 
			this.MenuExit.Name = "MenuExit";
			this.MenuExit.Size = new System.Drawing.Size(180, 22);
			this.MenuExit.Text = "Выход";
			this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
			// 
			// MenuNext
			// 
			this.MenuNext.Name = "MenuNext";
			this.MenuNext.Size = new System.Drawing.Size(59, 21);
			this.MenuNext.Text = "Далее";
			this.MenuNext.Click += new System.EventHandler(this.MenuNext_Click);
			// 
			// MenuStrip
			// 
			this.MenuStrip.Font = new System.Drawing.Font("Tahoma", 10F);
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMain,
            this.MenuFind,
            this.MenuNext});
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(496, 25);
			this.MenuStrip.TabIndex = 1;
			// 
			// MenuFind
			// 
			this.MenuFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFind01,
            this.MenuFind02,
            this.MenuFind03,
            this.MenuFind04,
            this.MenuFind05,
            this.MenuFind06,
            this.MenuFind07,
            this.MenuFind08,
            this.MenuFind09,
            this.MenuFind10,
            this.MenuFind11,
            this.MenuFind12,
            this.MenuFind13,
            this.MenuFind14,
            this.MenuFind15,
            this.MenuFind16,
            this.MenuFind17,
            this.MenuFind18,
            this.MenuFind19,
            this.MenuFind20,
            this.MenuFind21,
            this.MenuFind22,
            this.MenuFind23,
            this.MenuFind24,
            this.MenuFind25,
            this.MenuFind26,
            this.MenuFind27,
            this.MenuFind28,
            this.MenuFind29,
            this.MenuFind30,
            this.MenuFind31,
            this.MenuFind32,
            this.MenuFind33,
            this.MenuFind34,
            this.MenuFind35});
			this.MenuFind.Name = "MenuFind";
			this.MenuFind.Size = new System.Drawing.Size(58, 21);
			this.MenuFind.Text = "Пасха";
			// 
			// MenuFind01
			// 
			this.MenuFind01.Name = "MenuFind01";
			this.MenuFind01.Size = new System.Drawing.Size(92, 22);
			this.MenuFind01.Text = "01";
			this.MenuFind01.Click += new System.EventHandler(this.MenuFind01_Click);
			// 
			// MenuFind02
			// 
			this.MenuFind02.Name = "MenuFind02";
			this.MenuFind02.Size = new System.Drawing.Size(92, 22);
			this.MenuFind02.Text = "02";
			this.MenuFind02.Click += new System.EventHandler(this.MenuFind02_Click);
			// 
			// MenuFind03
			// 
			this.MenuFind03.Name = "MenuFind03";
			this.MenuFind03.Size = new System.Drawing.Size(92, 22);
			this.MenuFind03.Text = "03";
			this.MenuFind03.Click += new System.EventHandler(this.MenuFind03_Click);
			// 
			// MenuFind04
			// 
			this.MenuFind04.Name = "MenuFind04";
			this.MenuFind04.Size = new System.Drawing.Size(92, 22);
			this.MenuFind04.Text = "04";
			this.MenuFind04.Click += new System.EventHandler(this.MenuFind04_Click);
			// 
			// MenuFind05
			// 
			this.MenuFind05.Name = "MenuFind05";
			this.MenuFind05.Size = new System.Drawing.Size(92, 22);
			this.MenuFind05.Text = "05";
			this.MenuFind05.Click += new System.EventHandler(this.MenuFind05_Click);
			// 
			// MenuFind06
			// 
			this.MenuFind06.Name = "MenuFind06";
			this.MenuFind06.Size = new System.Drawing.Size(92, 22);
			this.MenuFind06.Text = "06";
			this.MenuFind06.Click += new System.EventHandler(this.MenuFind06_Click);
			// 
			// MenuFind07
			// 
			this.MenuFind07.Name = "MenuFind07";
			this.MenuFind07.Size = new System.Drawing.Size(92, 22);
			this.MenuFind07.Text = "07";
			this.MenuFind07.Click += new System.EventHandler(this.MenuFind07_Click);
			// 
			// MenuFind08
			// 
			this.MenuFind08.Name = "MenuFind08";
			this.MenuFind08.Size = new System.Drawing.Size(92, 22);
			this.MenuFind08.Text = "08";
			this.MenuFind08.Click += new System.EventHandler(this.MenuFind08_Click);
			// 
			// MenuFind09
			// 
			this.MenuFind09.Name = "MenuFind09";
			this.MenuFind09.Size = new System.Drawing.Size(92, 22);
			this.MenuFind09.Text = "09";
			this.MenuFind09.Click += new System.EventHandler(this.MenuFind09_Click);
			// 
			// MenuFind10
			// 
			this.MenuFind10.Name = "MenuFind10";
			this.MenuFind10.Size = new System.Drawing.Size(92, 22);
			this.MenuFind10.Text = "10";
			this.MenuFind10.Click += new System.EventHandler(this.MenuFind10_Click);
			// 
			// MenuFind11
			// 
			this.MenuFind11.Name = "MenuFind11";
			this.MenuFind11.Size = new System.Drawing.Size(92, 22);
			this.MenuFind11.Text = "11";
			this.MenuFind11.Click += new System.EventHandler(this.MenuFind11_Click);
			// 
			// MenuFind12
			// 
			this.MenuFind12.Name = "MenuFind12";
			this.MenuFind12.Size = new System.Drawing.Size(92, 22);
			this.MenuFind12.Text = "12";
			this.MenuFind12.Click += new System.EventHandler(this.MenuFind12_Click);
			// 
			// MenuFind13
			// 
			this.MenuFind13.Name = "MenuFind13";
			this.MenuFind13.Size = new System.Drawing.Size(92, 22);
			this.MenuFind13.Text = "13";
			this.MenuFind13.Click += new System.EventHandler(this.MenuFind13_Click);
			// 
			// MenuFind14
			// 
			this.MenuFind14.Name = "MenuFind14";
			this.MenuFind14.Size = new System.Drawing.Size(92, 22);
			this.MenuFind14.Text = "14";
			this.MenuFind14.Click += new System.EventHandler(this.MenuFind14_Click);
			// 
			// MenuFind15
			// 
			this.MenuFind15.Name = "MenuFind15";
			this.MenuFind15.Size = new System.Drawing.Size(92, 22);
			this.MenuFind15.Text = "15";
			this.MenuFind15.Click += new System.EventHandler(this.MenuFind15_Click);
			// 
			// MenuFind16
			// 
			this.MenuFind16.Name = "MenuFind16";
			this.MenuFind16.Size = new System.Drawing.Size(92, 22);
			this.MenuFind16.Text = "16";
			this.MenuFind16.Click += new System.EventHandler(this.MenuFind16_Click);
			// 
			// MenuFind17
			// 
			this.MenuFind17.Name = "MenuFind17";
			this.MenuFind17.Size = new System.Drawing.Size(92, 22);
			this.MenuFind17.Text = "17";
			this.MenuFind17.Click += new System.EventHandler(this.MenuFind17_Click);
			// 
			// MenuFind18
			// 
			this.MenuFind18.Name = "MenuFind18";
			this.MenuFind18.Size = new System.Drawing.Size(92, 22);
			this.MenuFind18.Text = "18";
			this.MenuFind18.Click += new System.EventHandler(this.MenuFind18_Click);
			// 
			// MenuFind19
			// 
			this.MenuFind19.Name = "MenuFind19";
			this.MenuFind19.Size = new System.Drawing.Size(92, 22);
			this.MenuFind19.Text = "19";
			this.MenuFind19.Click += new System.EventHandler(this.MenuFind19_Click);
			// 
			// MenuFind20
			// 
			this.MenuFind20.Name = "MenuFind20";
			this.MenuFind20.Size = new System.Drawing.Size(92, 22);
			this.MenuFind20.Text = "20";
			this.MenuFind20.Click += new System.EventHandler(this.MenuFind20_Click);
			// 
			// MenuFind21
			// 
			this.MenuFind21.Name = "MenuFind21";
			this.MenuFind21.Size = new System.Drawing.Size(92, 22);
			this.MenuFind21.Text = "21";
			this.MenuFind21.Click += new System.EventHandler(this.MenuFind21_Click);
			// 
			// MenuFind22
			// 
			this.MenuFind22.Name = "MenuFind22";
			this.MenuFind22.Size = new System.Drawing.Size(92, 22);
			this.MenuFind22.Text = "22";
			this.MenuFind22.Click += new System.EventHandler(this.MenuFind22_Click);
			// 
			// MenuFind23
			// 
			this.MenuFind23.Name = "MenuFind23";
			this.MenuFind23.Size = new System.Drawing.Size(92, 22);
			this.MenuFind23.Text = "23";
			this.MenuFind23.Click += new System.EventHandler(this.MenuFind23_Click);
			// 
			// MenuFind24
			// 
			this.MenuFind24.Name = "MenuFind24";
			this.MenuFind24.Size = new System.Drawing.Size(92, 22);
			this.MenuFind24.Text = "24";
			this.MenuFind24.Click += new System.EventHandler(this.MenuFind24_Click);
			// 
			// MenuFind25
			// 
			this.MenuFind25.Name = "MenuFind25";
			this.MenuFind25.Size = new System.Drawing.Size(92, 22);
			this.MenuFind25.Text = "25";
			this.MenuFind25.Click += new System.EventHandler(this.MenuFind25_Click);
			// 
			// MenuFind26
			// 
			this.MenuFind26.Name = "MenuFind26";
			this.MenuFind26.Size = new System.Drawing.Size(92, 22);
			this.MenuFind26.Text = "26";
			this.MenuFind26.Click += new System.EventHandler(this.MenuFind26_Click);
			// 
			// MenuFind27
			// 
			this.MenuFind27.Name = "MenuFind27";
			this.MenuFind27.Size = new System.Drawing.Size(92, 22);
			this.MenuFind27.Text = "27";
			this.MenuFind27.Click += new System.EventHandler(this.MenuFind27_Click);
			// 
			// MenuFind28
			// 
			this.MenuFind28.Name = "MenuFind28";
			this.MenuFind28.Size = new System.Drawing.Size(92, 22);
			this.MenuFind28.Text = "28";
			this.MenuFind28.Click += new System.EventHandler(this.MenuFind28_Click);
			// 
			// MenuFind29
			// 
			this.MenuFind29.Name = "MenuFind29";
			this.MenuFind29.Size = new System.Drawing.Size(92, 22);
			this.MenuFind29.Text = "29";
			this.MenuFind29.Click += new System.EventHandler(this.MenuFind29_Click);
			// 
			// MenuFind30
			// 
			this.MenuFind30.Name = "MenuFind30";
			this.MenuFind30.Size = new System.Drawing.Size(92, 22);
			this.MenuFind30.Text = "30";
			this.MenuFind30.Click += new System.EventHandler(this.MenuFind30_Click);
			// 
			// MenuFind31
			// 
			this.MenuFind31.Name = "MenuFind31";
			this.MenuFind31.Size = new System.Drawing.Size(92, 22);
			this.MenuFind31.Text = "31";
			this.MenuFind31.Click += new System.EventHandler(this.MenuFind31_Click);
			// 
			// MenuFind32
			// 
			this.MenuFind32.Name = "MenuFind32";
			this.MenuFind32.Size = new System.Drawing.Size(92, 22);
			this.MenuFind32.Text = "32";
			this.MenuFind32.Click += new System.EventHandler(this.MenuFind32_Click);
			// 
			// MenuFind33
			// 
			this.MenuFind33.Name = "MenuFind33";
			this.MenuFind33.Size = new System.Drawing.Size(92, 22);
			this.MenuFind33.Text = "33";
			this.MenuFind33.Click += new System.EventHandler(this.MenuFind33_Click);
			// 
			// MenuFind34
			// 
			this.MenuFind34.Name = "MenuFind34";
			this.MenuFind34.Size = new System.Drawing.Size(92, 22);
			this.MenuFind34.Text = "34";
			this.MenuFind34.Click += new System.EventHandler(this.MenuFind34_Click);
			// 
			// MenuFind35
			// 
			this.MenuFind35.Name = "MenuFind35";
			this.MenuFind35.Size = new System.Drawing.Size(92, 22);
			this.MenuFind35.Text = "35";
			this.MenuFind35.Click += new System.EventHandler(this.MenuFind35_Click);
			// 
			// FontDialog
			// 
			this.FontDialog.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.FontDialog.ShowEffects = false;
			// 
			// Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 473);
			this.Controls.Add(this.NumericUpDown);
			this.Controls.Add(this.TextBox);
			this.Controls.Add(this.MenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form";
			this.Text = "Пасхалия";
			this.Load += new System.EventHandler(this.Form_Load);
			this.Resize += new System.EventHandler(this.Form_Resize);
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown)).EndInit();
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
