/*
 * A Windows Forms test form for keyboard input on one text box. A combo box sets the box's
 * ImeMode, one button shows that mode, another shows the current input language's culture, and a
 * third switches the input language to the vi-VN culture. InitializeComponent builds the controls
 * and attaches each handler.
 */
namespace selvalin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmVietnamInput : Form
    {
        private Button button1;
        private Button button2;
        private Button button3;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private OpenFileDialog openFileDialog1;
        private RichTextBox richTextBox1;
        private TextBox tbInput;
        private ComboBox comboBox1;

        public frmVietnamInput()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the enum name of the text box's current mode, such as "Hiragana" after that
            // item was picked in the combo box.
            MessageBox.Show(this.tbInput.ImeMode.ToString());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The message holds the culture name, its display name and its calendar's type name,
            // separated by blank lines.
            InputLanguage currentInputLanguage = InputLanguage.CurrentInputLanguage;
            System.Globalization.CultureInfo culture = currentInputLanguage.Culture;
            MessageBox.Show(string.Format("{0}\n\n{1}\n\n{2}", culture.ToString(), culture.DisplayName, culture.Calendar.ToString()));
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Each case label must match a list item's text exactly, so "Onhalf" maps to
            // ImeMode.OnHalf; any other text leaves the mode unchanged.
            switch (this.comboBox1.Text)
            {
                case "Inherit":
                    this.tbInput.ImeMode = ImeMode.Inherit;
                    break;
                case "NoControl":
                    this.tbInput.ImeMode = ImeMode.NoControl;
                    break;
                case "On":
                    this.tbInput.ImeMode = ImeMode.On;
                    break;
                case "Off":
                    this.tbInput.ImeMode = ImeMode.Off;
                    break;
                case "Disable":
                    this.tbInput.ImeMode = ImeMode.Disable;
                    break;
                case "Hiragana":
                    this.tbInput.ImeMode = ImeMode.Hiragana;
                    break;
                case "Katakana":
                    this.tbInput.ImeMode = ImeMode.Katakana;
                    break;
                case "KatakanaHalf":
                    this.tbInput.ImeMode = ImeMode.KatakanaHalf;
                    break;
                case "AlphaFull":
                    this.tbInput.ImeMode = ImeMode.AlphaFull;
                    break;
                case "Alpha":
                    this.tbInput.ImeMode = ImeMode.Alpha;
                    break;
                case "HangulFull":
                    this.tbInput.ImeMode = ImeMode.HangulFull;
                    break;
                case "Hangul":
                    this.tbInput.ImeMode = ImeMode.Hangul;
                    break;
                case "Close":
                    this.tbInput.ImeMode = ImeMode.Close;
                    break;
                case "Onhalf":
                    this.tbInput.ImeMode = ImeMode.OnHalf;
                    break;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // FromCulture looks for an input language matching the vi-VN culture, and the result
            // becomes the current input language.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo("vi-VN"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout holds off layout until all six controls are added, then ResumeLayout and
        /// PerformLayout lay them out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2 = new Button();
            richTextBox1 = new RichTextBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            tbInput = new System.Windows.Forms.TextBox();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            button3 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(14, 226);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "InputCulture 확인";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // richTextBox1
            // 
            richTextBox1.Location = new System.Drawing.Point(6, 39);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new System.Drawing.Size(272, 152);
            richTextBox1.TabIndex = 8;
            richTextBox1.Text = "";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Inherit",
            "NoControl",
            "On",
            "Off",
            "Disable",
            "Hiragana",
            "Katakana",
            "KatakanaHalf",
            "AlphaFull",
            "Alpha",
            "HangulFull",
            "Hangul",
            "Close",
            "Onhalf"});
            this.comboBox1.Location = new System.Drawing.Point(14, 198);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(128, 20);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            // 
            // tbInput
            // 
            this.tbInput.Location = new System.Drawing.Point(6, 12);
            this.tbInput.Name = "tbInput";
            this.tbInput.Size = new System.Drawing.Size(270, 21);
            this.tbInput.TabIndex = 6;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(148, 226);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 23);
            this.button3.TabIndex = 11;
            this.button3.Text = "InputCulture 변경";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(148, 197);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "ImeMode확인";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmVietnamInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.button2);
            this.Controls.Add(richTextBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(tbInput);
            this.Controls.Add(button3);
            this.Controls.Add(this.button1);
            this.Name = "frmVietnamInput";
            this.Text = "베트남어 입력테스트";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
