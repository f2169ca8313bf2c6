/*
 * Drives the pocket Paska window through its controls and its main menu, where items are found by
 * their visible text along a path. The window shows only the Easter-cycle list, with shorter names
 * than the desktop one, for the year in its spinner. Style and font are chosen from the menu with
 * check marks, and Далее steps the year. Each test gets a new, shown window, and the assertions
 * check the result of each change at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Paska.Tests
{
    /// <summary>
    /// The pocket window, driven through its own controls and main menu.
    /// </summary>
    public class PaskaTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, so each test starts from the window's default state.
        /// </summary>
        private readonly Paska window = new Paska();

        public PaskaTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private string[] Lines
        {
            get { return Ui.Lines(window, "textBox"); }
        }

        private string YearText
        {
            get { return window.Controls["numericUpDown"].Text; }
        }

        private void SetYear(int year)
        {
            ((NumericUpDown)window.Controls["numericUpDown"]).Value = year;
        }

        // пункт меню по пути названий
        private MenuItem Item(params string[] path)
        {
            // At each step the first item whose text matches is taken, and First throws if none
            // does. An empty path fails the final cast, because the main menu is not a MenuItem.
            Menu menu = window.Menu;
            foreach (string text in path)
                menu = menu.MenuItems.Cast<MenuItem>().First(i => i.Text == text);
            return (MenuItem)menu;
        }

        [Fact]
        public void StartShowsPashaliaOfCurrentYearInNewStyle()
        {
            // Annunciation is left out of the name check because its position moves with the year,
            // but the count of 7 includes it.
            Assert.Equal(DateTime.Now.Year.ToString(), YearText);
            Assert.True(Item("Меню", "Стиль", "Новый").Checked);
            Assert.Equal(new[] { "Начало Триоди", "Начало поста", "Вход в Иерусалим", "ПАСХА", "Вознесение", "Пятидесятница" },
                Lines.Select(l => l.Substring(0, l.IndexOf(" - "))).Where(n => n != "Благовещение"));
            Assert.Equal(7, Lines.Length);
        }

        [Fact]
        public void YearBoxRecomputes()
        {
            // The dates are the same as in the desktop Easter-cycle view for 2026; only the names
            // are shorter.
            SetYear(2026);
            Assert.Equal(new[] {
                "Начало Триоди - 1 февраля",
                "Начало поста - 23 февраля",
                "Вход в Иерусалим - 5 апреля",
                "Благовещение - Великий вторник",
                "ПАСХА - 12 апреля",
                "Вознесение - 21 мая",
                "Пятидесятница - 31 мая" }, Lines);
        }

        [Fact]
        public void NextShowsNextYearAndAfterAboutTheCurrentOneAgain()
        {
            SetYear(2025);
            Item("Далее").PerformClick();
            Assert.Equal("2026", YearText);
            Assert.Contains("ПАСХА - 12 апреля", Lines);
            // Once About replaces the list, the first Далее restores the shown year (2026) instead
            // of advancing. Only the next press moves on to 2027.
            Item("Меню", "Справка", "О программе").PerformClick();
            Item("Далее").PerformClick();
            Assert.Equal("2026", YearText);
            Assert.Contains("ПАСХА - 12 апреля", Lines);
            Item("Далее").PerformClick();
            Assert.Equal("2027", YearText);
        }

        [Fact]
        public void StyleMenuSwitchesStyle()
        {
            SetYear(2026);
            // 30 March is 12 April minus the 13-day gap between the styles.
            Item("Меню", "Стиль", "Старый").PerformClick();
            Assert.True(Item("Меню", "Стиль", "Старый").Checked);
            Assert.False(Item("Меню", "Стиль", "Новый").Checked);
            Assert.Contains("ПАСХА - 30 марта", Lines);
            Item("Меню", "Стиль", "Новый").PerformClick();
            Assert.True(Item("Меню", "Стиль", "Новый").Checked);
            Assert.False(Item("Меню", "Стиль", "Старый").Checked);
            Assert.Contains("ПАСХА - 12 апреля", Lines);
        }

        [Theory]
        [InlineData("Мелкий", 10)]
        [InlineData("Крупный", 14)]
        [InlineData("Средний", 12)]
        public void FontMenuSetsSize(string name, int size)
        {
            // Another size is chosen first, so selecting the tested one is a real change. Sizes
            // map to 10, 12 and 14 points, and only the chosen item stays checked.
            Item("Меню", "Шрифт", name == "Средний" ? "Крупный" : "Средний").PerformClick();
            Item("Меню", "Шрифт", name).PerformClick();
            Assert.Equal(size, window.Controls["textBox"].Font.Size);
            Assert.Equal(new[] { name }, Item("Меню", "Шрифт").MenuItems.Cast<MenuItem>().Where(i => i.Checked).Select(i => i.Text));
        }

        [Fact]
        public void AboutShowsItsText()
        {
            Item("Меню", "Справка", "О программе").PerformClick();
            Assert.Equal("Пасхалия, версия 2.0, 2011 год.", Lines[0]);
        }

        [Fact]
        public void ResizeFitsTextAndExitCloses()
        {
            // A 300 by 320 client area leaves 290 by 280 for the text, 10 pixels narrower and 40
            // shorter.
            window.ClientSize = new Size(300, 320);
            Assert.Equal(new Size(290, 280), window.Controls["textBox"].Size);
            Item("Меню", "Выход").PerformClick();
            Assert.False(window.Visible);
        }

        [Theory]
        [InlineData(2024, "Неделя 3-я поста", 2)]
        [InlineData(2026, "Великий вторник", 3)]
        [InlineData(2010, "Светлая среда", 4)]
        public void AnnunciationIsPlacedByItsDay(int year, string name, int place)
        {
            // Annunciation goes to index 2 before the Entry into Jerusalem, 3 between the Entry
            // and Easter, and 4 after Easter.
            SetYear(year);
            Assert.Equal("Благовещение - " + name, Lines[place]);
        }
    }
}
