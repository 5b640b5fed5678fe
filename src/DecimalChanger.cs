/*
 * A four-way number converter form keeps its binary, decimal, hex and character text boxes in step
 * through their TextChanged handlers. The decimal box is the hub: the binary and hex handlers
 * parse their text and write the decimal value, and the decimal handler then rewrites the binary,
 * hex and character boxes. The character handler writes the binary box, which in turn drives the
 * decimal box. Text that can't be parsed is ignored, so the other boxes keep their last values;
 * overflow from binary or hex shows a message.
 */
using System;
using System.Windows.Forms;
using DecimalChanger.Properties;
using System.Drawing;

namespace DecimalChanger
{
    public class DecimalChanger : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null in the code shown, so Dispose skips it and only disposes the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox BinaryTextBox;
        private System.Windows.Forms.TextBox DecimalTextBox;
        private System.Windows.Forms.TextBox HexTextBox;
        private System.Windows.Forms.Label BinaryLabel;
        private System.Windows.Forms.Label DecimalLabel;
        private System.Windows.Forms.Label HexLabel;
        private System.Windows.Forms.TextBox StringTextBox;
        private System.Windows.Forms.Label StringLabel;
        private System.Windows.Forms.Button ConvertButton;

        public DecimalChanger()
        {
            InitializeComponent();
        }

        private void BinaryTextBox_Changed(object sender, EventArgs e)
        {
            try
            {
                // Base 2 accepts up to 32 digits; "1010" gives 10, and 32 ones give -1 as two's
                // complement. Empty or half-typed text throws and is caught below.
                DecimalTextBox.Text = string.Format("{0}", Convert.ToInt32(BinaryTextBox.Text, 2));
                // NOTE: This prevents Text Cursor from putting in highlighted text
                BinaryTextBox.SelectionStart = BinaryTextBox.Text.Length;
            }
            catch (FormatException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (OverflowException)
            {
                MessageBox.Show("Out of Range!");
            }
        }

        private void DecimalTextBox_Changed(object sender, EventArgs e)
        {
            // Zero is handled here because the branch below skips a parsed value of 0.
            if (DecimalTextBox.Text == "0")
            {
                BinaryTextBox.Text  = "0";
                HexTextBox.Text     = "0";
                StringTextBox.Text  = string.Empty;
                return;
            }
            int decimalValue;
            // Negative input still converts: -1 gives 32 ones in binary and FFFFFFFF in hex.
            if (int.TryParse(DecimalTextBox.Text, out decimalValue)
                && decimalValue != 0)
            {
                BinaryTextBox.Text  = Convert.ToString(decimalValue, 2); /* updates binary-text-box*/
                HexTextBox.Text     = decimalValue.ToString("X");
                // A value that fits a char shows it (65 gives A); any other empties the box, as
                // the char would be cut to its low 16 bits and fed back to Binary and Decimal.
                StringTextBox.Text  = decimalValue < 0 || decimalValue > char.MaxValue ? string.Empty
                                        : string.Format("{0}", (char)decimalValue);
            }    
        }

        private void HexTextBox_Changed(object sender, EventArgs e)
        {
            try
            {
                DecimalTextBox.Text     = string.Format("{0}", Convert.ToInt32(HexTextBox.Text, 16));
                // Decimal writes the box back in capitals, which puts the caret at the start.
                HexTextBox.SelectionStart = HexTextBox.Text.Length;
            }
            catch (FormatException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (OverflowException)
            {
                MessageBox.Show("Out of Range!");
            }
        }

        private void StringTextBox_Changed(object sender, EventArgs e)
        {
            try
            {
                // Only the first character is used; empty text throws IndexOutOfRangeException,
                // which is caught below.
                char unicodeCode = StringTextBox.Text.ToCharArray()[0];
                // 'A' is 65, giving 1000001, padded to 01000001; the binary handler then sets
                // decimal to 65.
                BinaryTextBox.Text = Convert.ToString(Convert.ToInt32(unicodeCode), 2).PadLeft(8, '0'); /* updates binary-text-box*/
            }
            catch (FormatException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (OverflowException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches the four TextChanged handlers; the constructor calls it
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            this.BinaryTextBox = new System.Windows.Forms.TextBox();
            this.DecimalTextBox = new System.Windows.Forms.TextBox();
            this.HexTextBox = new System.Windows.Forms.TextBox();
            this.BinaryLabel = new System.Windows.Forms.Label();
            this.DecimalLabel = new System.Windows.Forms.Label();
            this.HexLabel = new System.Windows.Forms.Label();
            this.StringTextBox = new System.Windows.Forms.TextBox();
            this.StringLabel = new System.Windows.Forms.Label();
            this.ConvertButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // BinaryTextBox
            //
            this.BinaryTextBox.Location = new System.Drawing.Point(77, 6);
            this.BinaryTextBox.Name = "BinaryTextBox";
            this.BinaryTextBox.Size = new System.Drawing.Size(175, 25);
            this.BinaryTextBox.TabIndex = 0;
            this.BinaryTextBox.TextChanged += new System.EventHandler(this.BinaryTextBox_Changed);
            //
            // DecimalTextBox
            //
            this.DecimalTextBox.Location = new System.Drawing.Point(77, 38);
            this.DecimalTextBox.Name = "DecimalTextBox";
            this.DecimalTextBox.Size = new System.Drawing.Size(175, 25);
            this.DecimalTextBox.TabIndex = 1;
            this.DecimalTextBox.TextChanged += new System.EventHandler(this.DecimalTextBox_Changed);
            //
            // HexTextBox
            //
            this.HexTextBox.Location = new System.Drawing.Point(77, 71);
            this.HexTextBox.Name = "HexTextBox";
            this.HexTextBox.Size = new System.Drawing.Size(175, 25);
            this.HexTextBox.TabIndex = 2;
            this.HexTextBox.TextChanged += new System.EventHandler(this.HexTextBox_Changed);
            //
            // BinaryLabel
            //
            this.BinaryLabel.AutoSize = true;
            this.BinaryLabel.Location = new System.Drawing.Point(12, 9);
            this.BinaryLabel.Name = "BinaryLabel";
            this.BinaryLabel.Size = new System.Drawing.Size(48, 15);
            this.BinaryLabel.TabIndex = 4;
            this.BinaryLabel.Text = "Binary";
            //
            // DecimalLabel
            //
            this.DecimalLabel.AutoSize = true;
            this.DecimalLabel.Location = new System.Drawing.Point(12, 41);
            this.DecimalLabel.Name = "DecimalLabel";
            this.DecimalLabel.Size = new System.Drawing.Size(58, 15);
            this.DecimalLabel.TabIndex = 5;
            this.DecimalLabel.Text = "Decimal";
            //
            // HexLabel
            //
            this.HexLabel.AutoSize = true;
            this.HexLabel.Location = new System.Drawing.Point(12, 74);
            this.HexLabel.Name = "HexLabel";
            this.HexLabel.Size = new System.Drawing.Size(34, 15);
            this.HexLabel.TabIndex = 6;
            this.HexLabel.Text = "Hex";
            //
            // StringTextBox
            //
            this.StringTextBox.Location = new System.Drawing.Point(77, 103);
            this.StringTextBox.Name = "StringTextBox";
            this.StringTextBox.Size = new System.Drawing.Size(175, 25);
            this.StringTextBox.TabIndex = 7;
            this.StringTextBox.TextChanged += new System.EventHandler(this.StringTextBox_Changed);
            //
            // StringLabel
            //
            this.StringLabel.AutoSize = true;
            this.StringLabel.Location = new System.Drawing.Point(12, 103);
            this.StringLabel.Name = "StringLabel";
            this.StringLabel.Size = new System.Drawing.Size(44, 15);
            this.StringLabel.TabIndex = 8;
            this.StringLabel.Text = "String";
            //
            // ConvertButton
            //
            this.ConvertButton.Location = new System.Drawing.Point(262, 45);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(82, 44);
            this.ConvertButton.TabIndex = 9;
            this.ConvertButton.Text = "Convert!";
            this.ConvertButton.UseVisualStyleBackColor = true;
            //
            // DecimalChanger
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 139);
            this.Controls.Add(this.ConvertButton);
            this.Controls.Add(this.StringLabel);
            this.Controls.Add(this.StringTextBox);
            this.Controls.Add(this.HexLabel);
            this.Controls.Add(this.DecimalLabel);
            this.Controls.Add(this.BinaryLabel);
            this.Controls.Add(this.HexTextBox);
            this.Controls.Add(this.DecimalTextBox);
            this.Controls.Add(this.BinaryTextBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DecimalChanger";
            this.Text = "Converter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
