/*
 * Checks that text typed into any one of the form's four boxes (decimal, binary, hex and single
 * character) fills the other three with the same value, and that invalid or empty input leaves
 * them unchanged. xUnit creates a new class instance for each test, so each test gets a fresh form
 * from the field initializer, and Dispose releases it.
 */
using System;
using Xunit;

namespace DecimalChanger.Tests
{
    public class DecimalChangerTests : IDisposable
    {
        private readonly DecimalChanger form = new DecimalChanger();

        /// <summary>
        /// Maps a short name to a control by name, so "Hex" reaches "HexTextBox". An unknown name
        /// finds no control, and the access throws.
        /// </summary>
        private string this[string box]
        {
            get { return form.Controls[box + "TextBox"].Text; }
            set { form.Controls[box + "TextBox"].Text = value; }
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void DecimalBoxFillsBinaryHexAndString()
        {
            this["Decimal"] = "65";
            // The binary result is padded to eight digits.
            Assert.Equal("01000001", this["Binary"]);
            Assert.Equal("41", this["Hex"]);
            Assert.Equal("A", this["String"]);
        }

        [Fact]
        public void BinaryBoxFillsDecimalHexAndString()
        {
            this["Binary"] = "1000010";
            Assert.Equal("66", this["Decimal"]);
            Assert.Equal("42", this["Hex"]);
            Assert.Equal("B", this["String"]);
        }

        [Fact]
        public void HexBoxFillsDecimalBinaryAndString()
        {
            this["Hex"] = "43";
            Assert.Equal("67", this["Decimal"]);
            Assert.Equal("01000011", this["Binary"]);
            Assert.Equal("C", this["String"]);
        }

        [Fact]
        public void LowercaseHexKeepsTheCaretAtTheEndWhileTyping()
        {
            this["Hex"] = "a";
            ((System.Windows.Forms.TextBox)form.Controls["HexTextBox"]).SelectedText = "b";
            Assert.Equal("AB", this["Hex"]);
            Assert.Equal("171", this["Decimal"]);
        }

        /// <summary>
        /// -1 is below the char range 0..65535, and hex 11170 is 65536 + 4464 = 70000, which is
        /// above it.
        /// </summary>
        [Theory]
        [InlineData("Decimal", "-1", "-1")]
        [InlineData("Hex", "11170", "70000")]
        public void ValueOutsideCharRangeIsKeptAndEmptiesTheStringBox(string box, string text, string decimalText)
        {
            // Setting "A" first shows that the String box is actually emptied.
            this["Decimal"] = "65";
            this[box] = text;
            Assert.Equal(decimalText, this["Decimal"]);
            Assert.Equal(text, this[box]);
            Assert.Equal("", this["String"]);
        }

        [Fact]
        public void StringBoxFillsBinaryDecimalAndHexFromItsFirstCharacter()
        {
            // Only "Z" is used: its code is 90, which is 0x5A.
            this["String"] = "Zebra";
            Assert.Equal("01011010", this["Binary"]);
            Assert.Equal("90", this["Decimal"]);
            Assert.Equal("5A", this["Hex"]);
        }

        [Fact]
        public void DecimalZeroGivesZerosAndAnEmptyStringBox()
        {
            this["Decimal"] = "65";
            this["Decimal"] = "0";
            // Zero is a bare "0" with no padding, and code 0 gives no character.
            Assert.Equal("0", this["Binary"]);
            Assert.Equal("0", this["Hex"]);
            Assert.Equal("", this["String"]);
        }

        [Theory]
        [InlineData("Binary", "102")]
        [InlineData("Hex", "XYZ")]
        [InlineData("Binary", "")]
        [InlineData("Hex", "")]
        [InlineData("Decimal", "")]
        [InlineData("String", "")]
        public void MistakeLeavesTheOtherBoxesAsTheyWere(string box, string text)
        {
            string[] boxes = { "Binary", "Decimal", "Hex", "String" };
            this["Decimal"] = "65";
            // The box being edited is left out of the comparison because it holds the new text.
            string[] before = Array.ConvertAll(boxes, b => this[b]);
            this[box] = text;
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i] != box)
                {
                    Assert.Equal(before[i], this[boxes[i]]);
                }
            }
        }
    }
}
