/*
 * Shows the date of Easter for a chosen year, and the dates of the movable days tied to it, in the
 * Old or New style, in a read-only text box on a Windows Forms window. SetDay gives Easter as an
 * Old-style day count in which 1 is March 1. AddStyle shifts that count when the New style is
 * chosen, and GetData turns any count into a day and a month name, using LastDay to step across
 * months. The fields Year, NewStyle and FontSize hold the current choices. Every year or style
 * change reruns SetPaska, which rewrites the whole text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Paska
{
    public partial class Paska : Form
    {
        /// <summary>
        /// Separator placed between each label and its date.
        /// </summary>
        private static string SP = " - ";

        // переменные
        private bool NewStyle = true;
        /// <summary>
        /// Starts at the current year. Paska_Load copies it into the up-down, whose range is 100 to
        /// 9999.
        /// </summary>
        private int Year = DateTime.Now.Year;
        private int FontSize = 12;

        public Paska()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The up-down starts at 100, so setting it to another year also raises ValueChanged, and
        /// SetPaska runs twice with the same result.
        /// </summary>
        private void Paska_Load(object sender, EventArgs e)
        {
            // показываем в первый раз результат для текущего года
            numericUpDown.Value = Year;
            SetPaska(Year);
        }


        /// <summary>
        /// Subtracting 40 from the height keeps the text box below the year row, since the box
        /// starts at y 35.
        /// </summary>
        private void Paska_Resize(object sender, EventArgs e)
        {
            // при изменении размеров окна меняем размеры всех объектов
            textBox.Size = new Size(ClientSize.Width - 10, ClientSize.Height - 40);
        }


        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // меняем год и показываем результат
            Year = (int)numericUpDown.Value;
            SetPaska(Year);
        }


        private void menuExit_Click(object sender, EventArgs e)
        {
            // завершаем работу программы
            Close();
        }

        /// <summary>
        /// Moves on a year only while the box shows results, because SetPaska turns scroll bars off
        /// and About turns them on. It also stops at the up-down maximum. After the About text,
        /// this just redraws the current year.
        /// </summary>
        private void menuNext_Click(object sender, EventArgs e)
        {
            // следущий год
            if (textBox.ScrollBars == ScrollBars.None && Year < numericUpDown.Maximum) Year++;
            // A changed value raises ValueChanged, which also calls SetPaska.
            numericUpDown.Value = Year;
            SetPaska(Year);
        }


        private void menuStyleNew_Click(object sender, EventArgs e)
        {
            // новый стиль
            NewStyle = true;
            menuStyleNew.Checked = true;
            menuStyleOld.Checked = false;
            SetPaska(Year);
        }

        
        private void menuStyleOld_Click(object sender, EventArgs e)
        {
            // старый стиль
            NewStyle = false;
            menuStyleNew.Checked = false;
            menuStyleOld.Checked = true;
            SetPaska(Year);
        }


        /// <summary>
        /// The font items change only the text box font and do not rebuild the text.
        /// </summary>
        private void menuFontSmall_Click(object sender, EventArgs e)
        {
            // мелкий шрифт
            FontSize = 10;
            menuFontSmall.Checked = true;
            menuFontNormal.Checked = false;
            menuFontBig.Checked = false;
            textBox.Font = new Font("Tahoma", FontSize, FontStyle.Regular);
        }


        private void menuFontNormal_Click(object sender, EventArgs e)
        {
            // средний шрифт
            FontSize = 12;
            menuFontSmall.Checked = false;
            menuFontNormal.Checked = true;
            menuFontBig.Checked = false;
            textBox.Font = new Font("Tahoma", FontSize, FontStyle.Regular);
        }


        private void menuFontBig_Click(object sender, EventArgs e)
        {
            // крупный шрифт
            FontSize = 14;
            menuFontSmall.Checked = false;
            menuFontNormal.Checked = false;
            menuFontBig.Checked = true;
            textBox.Font = new Font("Tahoma", FontSize, FontStyle.Regular);
        }


        /// <summary>
        /// The vertical scroll bar lets the longer text scroll and marks the box as not showing
        /// results, which menuNext checks.
        /// </summary>
        private void menuAbout_Click(object sender, EventArgs e)
        {
            // о программе
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Text = "Пасхалия, версия 2.0, 2011 год.\r\n";
            textBox.Text += "Автор: Иван Петров.\r\n";
            textBox.Text += "Электронная почта: author@mail.example\r\n";
            textBox.Text += "Сайт храма: www.church.example\r\n";
            textBox.Text += "На сайте доступны версии программы для Android, JavaME и Symbian.";
        }


        /// <summary>
        /// p keeps the Old-style count for GetBlag. The dates are offsets from day, which is
        /// shifted when the New style is on.
        /// </summary>
        private void SetPaska(int Y)
        {
            // основная процедура
            string name = "Благовещение";
            int day = SetDay(Y);
            int p = day;
            if (NewStyle) day += AddStyle(Y);

            // начало Триоди
            textBox.Text = "Начало Триоди" + GetData(Y, day - 70);
            
            // начало поста
            textBox.Text += "Начало поста" + GetData(Y, day - 48);
            // The Annunciation line goes where its date falls in time. If p is over 31 it comes
            // after the fast start, if p is 26 to 31 after the entry into Jerusalem, and otherwise
            // after Easter.
            if (p > 31) textBox.Text += name + GetBlag(p);

            // вход Господень в Иерусалим
            textBox.Text += "Вход в Иерусалим" + GetData(Y, day - 7);
            if (p >= 26 && p <= 31) textBox.Text += name + GetBlag(p);

            // Пасха
            textBox.Text += "ПАСХА" + GetData(Y, day);
            if (p < 26) textBox.Text += name + GetBlag(p);

            // Вознесение
            textBox.Text += "Вознесение" + GetData(Y, day + 39);

            // Пятидесятница
            textBox.Text += "Пятидесятница" + GetData(Y, day + 49);

            textBox.ScrollBars = ScrollBars.None;
        }


        /// <summary>
        /// n is the Old-style Easter count, and the label names the 25th relative to that Easter.
        /// For example, n = 26 gives the Saturday before Easter, and n = 25 means Easter itself.
        /// </summary>
        private string GetBlag(int n)
        {
            // определяем название дня Страстной седмицы, связанного с Пасхой
            string[] Dn = { "понедельник", "вторник", "среда", "четверг", "пятница", "суббота" };
            string Str = "";
            switch (n)
            {
                // Example with n = 40: (40 - 5) % 7 = 0 picks "суббота", and 6 - 8 / 7 = 5, giving
                // "суббота 5-й седмицы".
                default: Str = Dn[5 - (n - 5) % 7] + " " + Convert.ToString(6 - (n - 32) / 7) + "-й седмицы"; break;
                case 22: Str = "Светлая среда"; break;
                case 23: Str = "Светлый вторник"; break;
                case 24: Str = "Светлый понедельник"; break;
                case 25: Str = "ПАСХА"; break;
                case 26: Str = "Великая суббота"; break;
                case 27: Str = "Великая пятница"; break;
                case 28: Str = "Великий четверг"; break;
                case 29: Str = "Великая среда"; break;
                case 30: Str = "Великий вторник"; break;
                case 31: Str = "Великий понедельник"; break;
                case 32: Str = "Неделя ваий"; break;
                case 33: Str = "Лазарева суббота"; break;
                case 39: Str = "Неделя 5-я поста"; break;
                case 46: Str = "Неделя 4-я поста"; break;
                case 53: Str = "Неделя 3-я поста"; break;
            }
            return SP + Str + "\r\n";
        }


        /// <summary>
        /// Example for 2011: 2011 % 19 = 16 picks 40, and 2011 % 28 = 23 picks 1. Then r = 41 % 7 =
        /// 6, and the result is 40 + 8 - 6 = 42, which is 11 April. Because r runs from 1 to 7, the
        /// result is always from 22 to 56.
        /// </summary>
        private int SetDay(int g)
        {
            // алгоритм определения Пасхи
            int[] moveYear = { 1, 2, 3, 4, 6, 0, 1, 2, 4, 5, 6, 0, 2, 3, 4, 5, 0, 1, 2, 3, 5, 6, 0, 1, 3, 4, 5, 6 };
            int[] Pasha = { 36, 25, 44, 33, 22, 41, 30, 49, 38, 27, 46, 35, 24, 43, 32, 21, 40, 29, 48 };
            int r = (Pasha[g % 19] + moveYear[g % 28]) % 7;
            if (r == 0) r = 7;
            return Pasha[g % 19] + 8 - r;
        }
 
        /// <summary>
        /// m is a 0-based month. The old style makes every fourth year a leap year. The new style
        /// skips centuries after 1582 that are not divisible by 400.
        /// </summary>
        private int LastDay(int g, int m)
        {
            // определяем последний день месяца с учетом високосных (старый и новый стили)
            int[] DayM = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            if (DayM[m] != 28) return DayM[m]; // не февраль
            if (g % 4 != 0) return 28; // не високосный год
            if (!NewStyle || g <= 1582) return 29; // старый стиль или год до реформы
            if (g % 400 == 0) return 29; // високосный
            if (g % 100 == 0) return 28; // не високосный
            return 29; // високосный
        }

        
        /// <summary>
        /// dm counts from March 1, and month index k starts at March. A positive dm walks forward
        /// through months. Zero or a negative dm steps back into February and then January. For
        /// example, 0 gives the last day of February, and -48 in a common year gives 11 January.
        /// </summary>
        private string GetData(int g, int dm)
        {
            // определяем костный день года
            string[] dat = { "января", "февраля", "марта", "апреля", "мая", "июня", "июля", "августа" }; // даты наиболее важных дней
            
            int k = 2;
            if (dm > 0)
            {
                while (dm > LastDay(g, k))
                {
                    dm -= LastDay(g, k);
                    k++;
                }
            }
            else
            {
                k = 1;
                dm += LastDay(g, k);
                if (dm < 1)
                {
                    k = 0;
                    dm += 31; // январь
                }
            }
            return SP + dm + " " + dat[k] + "\r\n";
        }
        
        /// <summary>
        /// Example for 1900: 10, plus one each for 1700, 1800 and 1900, gives 13. For any year from
        /// 1583 to 1699 the result stays at 10.
        /// </summary>
        private int AddStyle(int g)
        {
            // переход на новый стиль
            // в 1600 имеется "лишний" день, но до 1700 григорианский календарь не вводили
            if (g <= 1582) return 0;
            int delta = 10;
            for (int i = 1600; i <= g; i += 100)
            {
                if((i % 400) != 0) delta++;
            }
            return delta;
        }
    }
}
