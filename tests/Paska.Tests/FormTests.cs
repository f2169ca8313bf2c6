/*
 * Drives the desktop Form window through its named controls and menu items, and checks dates,
 * titles, check marks, font and layout. Each test gets a fresh, shown window, and the window is
 * disposed afterwards. Helpers read the text box's lines, set the year spinner, and find menu
 * items by name at any depth of the drop-downs. Setting the year or clicking an item must
 * recompute the list at once, because every assertion follows straight after. Dialogs and message
 * boxes are answered through Ui, whose timer reaches the modal window while the click is still
 * blocked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Paska.Tests
{
	/// <summary>
	/// The desktop window, driven through its own controls and menus.
	/// </summary>
	public class FormTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so no window state carries over from
		/// one test to the next.
		/// </summary>
		private readonly Form Window = new Form();

		public FormTests()
		{
			// Shown so that Visible starts true; the Exit test checks that it turns false.
			Window.Show();
		}

		public void Dispose()
		{
			Window.Dispose();
		}

		/// <summary>
		/// The text is split on CRLF and empty entries are dropped, so blank lines never count
		/// toward lengths such as 13 or 20.
		/// </summary>
		private string[] Lines
		{
			get { return Ui.Lines(Window, "TextBox"); }
		}

		/// <summary>
		/// A Value outside the spinner's Minimum and Maximum throws, so setting 1582 and 9999 also
		/// proves that the range admits them.
		/// </summary>
		private void SetYear(int Y)
		{
			((NumericUpDown)Window.Controls["NumericUpDown"]).Value = Y;
		}

		/// <summary>
		/// Returns null if no item has the name, and Click then fails on the null.
		/// </summary>
		private ToolStripMenuItem Item(string Name)
		{
			return Find(((MenuStrip)Window.Controls["MenuStrip"]).Items, Name);
		}

		/// <summary>
		/// Depth-first search: an item is compared before its drop-down is searched, and the first
		/// match in order is returned.
		/// </summary>
		private static ToolStripMenuItem Find(ToolStripItemCollection Items, string Name)
		{
			foreach (ToolStripItem i in Items) {
				if (i.Name == Name) return (ToolStripMenuItem)i;
				ToolStripMenuItem Sub = i as ToolStripMenuItem;
				ToolStripMenuItem R = Sub == null ? null : Find(Sub.DropDownItems, Name);
				if (R != null) return R;
			}
			return null;
		}

		private void Click(string Name)
		{
			Item(Name).PerformClick();
		}

		[Fact]
		public void StartShowsMainFeastsOfCurrentYearInNewStyle()
		{
			// Default state: twelve feasts, new style, and the year from the clock. The 13 lines
			// run in calendar order, from Christmas to the Entry into the Temple.
			Assert.Equal(DateTime.Now.Year, (int)((NumericUpDown)Window.Controls["NumericUpDown"]).Value);
			Assert.Equal("Праздники", Window.Text);
			Assert.True(Item("MenuViewTwelve").Checked);
			Assert.True(Item("MenuStyleNew").Checked);
			Assert.Equal(13, Lines.Length);
			Assert.StartsWith("Рождество Христово - ", Lines[0]);
			Assert.StartsWith("Введение во храм Богородицы - ", Lines[12]);
		}

		[Fact]
		public void YearBoxRecomputesAndSwitchesToOldStyleUpToReform()
		{
			// Worked example for 2026: Easter falls on 12 April. Entry into Jerusalem is 7 days
			// earlier (5 April), Ascension 39 days later (21 May) and Pentecost 49 days later (31
			// May).
			SetYear(2026);
			Assert.Equal(new[] {
				"Рождество Христово - 7 января",
				"Богоявление. Крещение Господне - 19 января",
				"Сретение Господне - 15 февраля",
				"Вход Господень в Иерусалим - 5 апреля",
				"Благовещение Богородицы - 7 апреля",
				"ПАСХА. Светлое Христово Воскресение - 12 апреля",
				"Вознесение Господне - 21 мая",
				"Пятидесятница. Сошествие Святого Духа - 31 мая",
				"Преображение Господне - 19 августа",
				"Успение Богородицы - 28 августа",
				"Рождество Богородицы - 21 сентября",
				"Воздвижение Креста Господня - 27 сентября",
				"Введение во храм Богородицы - 4 декабря"}, Lines);
			// The spinner accepts 1582, but the window treats it as a year before the reform. New
			// is disabled and unchecked, Old is checked, and Christmas on 25 December comes last.
			SetYear(1582);
			Assert.False(Item("MenuStyleNew").Enabled);
			Assert.False(Item("MenuStyleNew").Checked);
			Assert.True(Item("MenuStyleOld").Checked);
			Assert.Equal("Рождество Христово - 25 декабря", Lines.Last());
		}

		[Fact]
		public void NextShowsNextYearAndStopsAt9999()
		{
			SetYear(2025);
			// Next adds one year. At 9999 it leaves the year as it is and does not fail.
			Click("MenuNext");
			Assert.Equal("2026", Window.Controls["NumericUpDown"].Text);
			Assert.Contains("ПАСХА. Светлое Христово Воскресение - 12 апреля", Lines);
			SetYear(9999);
			Click("MenuNext");
			Assert.Equal("9999", Window.Controls["NumericUpDown"].Text);
		}

		[Fact]
		public void ViewMenuSetsListCheckAndTitle()
		{
			SetYear(2026);
			// Each view item retitles the window and moves the check mark off the item checked
			// before. The Easter view lists 20 years, one per line, starting from the chosen year.
			Click("MenuViewPaska");
			Assert.Equal("Пасха", Window.Text);
			Assert.Equal(20, Lines.Length);
			Assert.Equal("ПАСХА в 2026 году - 12 апреля", Lines[0]);
			Assert.Equal("ПАСХА в 2027 году - 2 мая", Lines[1]);
			Assert.True(Item("MenuViewPaska").Checked);
			Assert.False(Item("MenuViewTwelve").Checked);

			// The list shows days counted from Easter: the Triodion starts 70 days before and Lent
			// 48 days before. Annunciation is named by its place in the cycle: in 2026, 7 April is
			// the Tuesday of Holy Week.
			Click("MenuViewPashalia");
			Assert.Equal("Пасхалия", Window.Text);
			Assert.Equal(new[] {
				"Начало Постной Триоди - 1 февраля",
				"Начало Великого поста - 23 февраля",
				"Вход Господень в Иерусалим - 5 апреля",
				"Благовещение Богородицы - Великий вторник",
				"ПАСХА. Светлое Христово Воскресение - 12 апреля",
				"Вознесение Господне - 21 мая",
				"Пятидесятница. Сошествие Святого Духа - 31 мая"}, Lines);
			Assert.True(Item("MenuViewPashalia").Checked);
			Assert.False(Item("MenuViewPaska").Checked);

			// This view has 18 lines. It adds great feasts with fixed dates, such as the
			// Protection on 14 October.
			Click("MenuViewGreat");
			Assert.Equal("Праздники", Window.Text);
			Assert.Equal(18, Lines.Length);
			Assert.Contains("Покров Богородицы - 14 октября", Lines);
			Assert.True(Item("MenuViewGreat").Checked);
			Assert.False(Item("MenuViewPashalia").Checked);

			Click("MenuViewTwelve");
			Assert.Equal(13, Lines.Length);
			Assert.True(Item("MenuViewTwelve").Checked);
			Assert.False(Item("MenuViewGreat").Checked);
		}

		[Fact]
		public void StyleMenuSwitchesStyle()
		{
			SetYear(2026);
			// Old style writes Easter 2026 as 30 March, which is 12 April minus the 13-day gap,
			// and moves Christmas on 25 December to the end.
			Click("MenuStyleOld");
			Assert.True(Item("MenuStyleOld").Checked);
			Assert.False(Item("MenuStyleNew").Checked);
			Assert.Contains("ПАСХА. Светлое Христово Воскресение - 30 марта", Lines);
			Assert.Equal("Рождество Христово - 25 декабря", Lines.Last());
			Click("MenuStyleNew");
			Assert.True(Item("MenuStyleNew").Checked);
			Assert.False(Item("MenuStyleOld").Checked);
			Assert.Contains("ПАСХА. Светлое Христово Воскресение - 12 апреля", Lines);
		}

		[Fact]
		public void FontDialogSetsFontAndCancelLeavesIt()
		{
			Control Box = Window.Controls["TextBox"];
			// Ui.Answer picks the size inside the modal dialog while Click blocks. Cancel must
			// keep the 12-point font, and OK must apply 20.
			Ui.Answer(() => Click("MenuFont"), Dialog => PickSize(Dialog, "20", "Cancel"));
			Assert.Equal(12F, Box.Font.Size);
			Ui.Answer(() => Click("MenuFont"), Dialog => PickSize(Dialog, "20", "OK"));
			Assert.Equal(20F, Box.Font.Size);
		}

		private static void PickSize(Control Dialog, string Size, string Button)
		{
			// The size list is found as the first list box that holds the exact entry, and the
			// button by its text, so no control names are needed.
			ListBox Sizes = Dialog.Controls.OfType<ListBox>().First(l => l.FindStringExact(Size) >= 0);
			Sizes.SelectedIndex = Sizes.FindStringExact(Size);
			Dialog.Controls.OfType<Button>().First(b => b.Text == Button).PerformClick();
		}

		[Fact]
		public void HelpMenuShowsTexts()
		{
			// Each help item retitles the window and replaces the list with its own text.
			Click("MenuHelpPaska");
			Assert.Equal("О Пасхе", Window.Text);
			Assert.StartsWith("В первые века христиане", Lines[0]);
			Click("MenuHelpStyle");
			Assert.Equal("О стиле", Window.Text);
			Assert.StartsWith("Юлий Цезарь", Lines[0]);
			Click("MenuHelpAbout");
			Assert.Equal("О программе", Window.Text);
			Assert.Equal("Православный календарь с пасхалией", Lines[0]);
		}

		[Fact]
		public void EasterMenuFollowsYearAndStyleAndFindsNextYear()
		{
			SetYear(2026);
			// The find items carry the 35 possible Easter dates: MenuFind01 is the earliest (4
			// April new, 22 March old) and MenuFind35 the latest (8 May new, 25 April old). In
			// this range the new-style labels are the old ones shifted by 13 days.
			Assert.Equal("4 апреля", Item("MenuFind01").Text);
			Assert.Equal("8 мая", Item("MenuFind35").Text);
			// MenuFind10 is 13 April. It jumps to 2031, the first later year whose Easter falls on
			// that date (2027 to 2030 fall on 2 May, 16, 8 and 28 April).
			Click("MenuFind10");
			Assert.Equal("2031", Window.Controls["NumericUpDown"].Text);
			Assert.Contains("ПАСХА. Светлое Христово Воскресение - 13 апреля", Lines);
			Click("MenuStyleOld");
			Assert.Equal("22 марта", Item("MenuFind01").Text);
			Assert.Equal("25 апреля", Item("MenuFind35").Text);
		}

		[Fact]
		public void EasterMenuSaysWhyItCannotFind()
		{
			// If no later year can match, a message explains why. In old style, a search that
			// would run beyond the year limit is refused, and the spinner keeps 9990.
			SetYear(2026);
			Assert.Equal("Пасха 4 апреля после текущего года невозможна из-за особенностей нового стиля",
				Ui.Message(() => Click("MenuFind01")));
			SetYear(9990);
			Click("MenuStyleOld");
			Assert.Equal("Программа не рассчитана для вычисления пасхалии за пределами десятого тысячелетия",
				Ui.Message(() => Click("MenuFind01")));
			Assert.Equal("9990", Window.Controls["NumericUpDown"].Text);
		}

		[Fact]
		public void ResizeFitsListAndExitCloses()
		{
			// A 600 by 500 client area gives a 576 by 464 list, 24 pixels narrower and 36 shorter.
			Window.ClientSize = new Size(600, 500);
			Assert.Equal(new Size(576, 464), Window.Controls["TextBox"].Size);
			Click("MenuExit");
			Assert.False(Window.Visible);
		}

		[Theory]
		[InlineData(1700, true, "Начало Великого поста - 22 февраля")]
		[InlineData(1700, false, "Начало Великого поста - 12 февраля")]
		[InlineData(2000, true, "Начало Постной Триоди - 20 февраля")]
		public void FebruaryKeepsLeapRuleOfEachStyle(int Y, bool NewStyle, string Line)
		{
			// The view is chosen first and the style last, so the final list reflects all three
			// settings. The year 1700 is a leap year in the old style but not in the new.
			Click("MenuViewPashalia");
			SetYear(Y);
			Click(NewStyle ? "MenuStyleNew" : "MenuStyleOld");
			Assert.Contains(Line, Lines);
		}

		[Fact]
		public void JanuaryAndFebruaryTakeGapOfYearBefore()
		{
			// In 1900, January uses the 12-day gap of 1899: 25 December old becomes 6 January, and
			// 1 January old becomes 13 January. July uses 13 days: 24 June old becomes 7 July.
			Click("MenuViewGreat");
			SetYear(1900);
			Assert.Equal("Рождество Христово - 6 января", Lines[0]);
			Assert.Equal("Обрезание Господне - 13 января", Lines[1]);
			Assert.Contains("Рождество Иоанна Предтечи - 7 июля", Lines);
		}

		[Theory]
		[InlineData(2026, "Великий вторник", 3)]
		[InlineData(2024, "Неделя 3-я поста", 2)]
		[InlineData(2006, "пятница 5-й седмицы", 2)]
		[InlineData(2010, "Светлая среда", 4)]
		public void AnnunciationIsNamedAndPlacedInPashalia(int Y, string Name, int Place)
		{
			// Annunciation's line sits at index 2 when it falls before the Entry into Jerusalem, 3
			// between the Entry and Easter, and 4 after Easter.
			Click("MenuViewPashalia");
			SetYear(Y);
			Assert.Equal("Благовещение Богородицы - " + Name, Lines[Place]);
		}

		[Fact]
		public void EntryIntoTempleMovesToJanuaryFrom5701()
		{
			// Near 5700 the growing gap carries 21 November old style across New Year. In 5699 the
			// feast is the last line, on 31 December; 5700 has no such line; in 5701 it opens the
			// list on 1 January.
			SetYear(5701);
			Assert.Equal("Введение во храм Богородицы - 1 января", Lines[0]);
			SetYear(5700);
			Assert.DoesNotContain(Lines, l => l.StartsWith("Введение"));
			SetYear(5699);
			Assert.Equal("Введение во храм Богородицы - 31 декабря", Lines.Last());
		}
	}
}
