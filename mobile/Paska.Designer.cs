namespace Paska
{
    partial class Paska
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuMain = new System.Windows.Forms.MenuItem();
            this.menuStyle = new System.Windows.Forms.MenuItem();
            this.menuStyleNew = new System.Windows.Forms.MenuItem();
            this.menuStyleOld = new System.Windows.Forms.MenuItem();
            this.menuFont = new System.Windows.Forms.MenuItem();
            this.menuFontSmall = new System.Windows.Forms.MenuItem();
            this.menuFontNormal = new System.Windows.Forms.MenuItem();
            this.menuFontBig = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuSep = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.menuNext = new System.Windows.Forms.MenuItem();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelYear = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.menuMain);
            this.mainMenu.MenuItems.Add(this.menuNext);
            // 
            // menuMain
            // 
            this.menuMain.MenuItems.Add(this.menuStyle);
            this.menuMain.MenuItems.Add(this.menuFont);
            this.menuMain.MenuItems.Add(this.menuHelp);
            this.menuMain.MenuItems.Add(this.menuSep);
            this.menuMain.MenuItems.Add(this.menuExit);
            this.menuMain.Text = "Меню";
            // 
            // menuStyle
            // 
            this.menuStyle.MenuItems.Add(this.menuStyleNew);
            this.menuStyle.MenuItems.Add(this.menuStyleOld);
            this.menuStyle.Text = "Стиль";
            // 
            // menuStyleNew
            // 
            this.menuStyleNew.Checked = true;
            this.menuStyleNew.Text = "Новый";
            this.menuStyleNew.Click += new System.EventHandler(this.menuStyleNew_Click);
            // 
            // menuStyleOld
            // 
            this.menuStyleOld.Text = "Старый";
            this.menuStyleOld.Click += new System.EventHandler(this.menuStyleOld_Click);
            // 
            // menuFont
            // 
            this.menuFont.MenuItems.Add(this.menuFontSmall);
            this.menuFont.MenuItems.Add(this.menuFontNormal);
            this.menuFont.MenuItems.Add(this.menuFontBig);
            this.menuFont.Text = "Шрифт";
            // 
            // menuFontSmall
            // 
            this.menuFontSmall.Text = "Мелкий";
            this.menuFontSmall.Click += new System.EventHandler(this.menuFontSmall_Click);
            // 
            // menuFontNormal
            // 
            this.menuFontNormal.Checked = true;
            this.menuFontNormal.Text = "Средний";
            this.menuFontNormal.Click += new System.EventHandler(this.menuFontNormal_Click);
            // 
            // menuFontBig
            // 
            this.menuFontBig.Text = "Крупный";
            this.menuFontBig.Click += new System.EventHandler(this.menuFontBig_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Text = "О программе";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuSep
            // 
            this.menuSep.Text = "-";
            // 
            // menuExit
            // 
            this.menuExit.Text = "Выход";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuNext
            // 
            this.menuNext.Text = "Далее";
            this.menuNext.Click += new System.EventHandler(this.menuNext_Click);
            // 
            // numericUpDown
            // 
            this.numericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown.Location = new System.Drawing.Point(140, 5);
            this.numericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown.TabIndex = 1;
            this.numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // labelYear
            // 
            this.labelYear.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelYear.Location = new System.Drawing.Point(15, 8);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(120, 20);
            this.labelYear.Text = "Выберите год:";
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBox.Location = new System.Drawing.Point(3, 35);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.Size = new System.Drawing.Size(234, 228);
            this.textBox.TabIndex = 3;
            // 
            // menuHelp
            // 
            this.menuHelp.MenuItems.Add(this.menuAbout);
            this.menuHelp.Text = "Справка";
            // 
            // Paska
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.numericUpDown);
            this.Menu = this.mainMenu;
            this.Name = "Paska";
            this.Text = "Пасхалия";
            this.Load += new System.EventHandler(this.Paska_Load);
            this.Resize += new System.EventHandler(this.Paska_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuMain;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuSep;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuNext;
        private System.Windows.Forms.MenuItem menuStyle;
        private System.Windows.Forms.MenuItem menuStyleNew;
        private System.Windows.Forms.MenuItem menuStyleOld;
        private System.Windows.Forms.MenuItem menuFont;
        private System.Windows.Forms.MenuItem menuFontSmall;
        private System.Windows.Forms.MenuItem menuFontNormal;
        private System.Windows.Forms.MenuItem menuFontBig;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.MenuItem menuHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
