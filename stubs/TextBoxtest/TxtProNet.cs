// Stand-in for the TxtProNet text box library (TextBoxtest.dll), which cannot be had here: a
// TextBox with the properties the designers set, doing their work: typed-character filtering,
// thousands separators, TextValue, the amount in Persian words, Shamsi date and time masks,
// Enter-to-Tab, Esc-to-close and focus colours. The MessegeEmpty* settings are kept; a message
// box shows only with MessageEmptyShowDialog, on leaving the box empty.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TextBoxtest
{
    public class TxtProNet : TextBox
    {
        public bool TypeNumricOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeAllChar { get; set; }
        public bool TypeDateShamsi { get; set; }
        public bool TypeTime { get; set; }
        public string TypeOtherChar { get; set; } = "";
        public bool AutoSprator { get; set; }
        public bool EnterToTab { get; set; }
        public bool EscToClose { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Font FocusFont { get; set; }
        public bool FocusTextSelect { get; set; }
        public string MessegeEmpty { get; set; } = "";
        public bool MessegeEmptyShowInForm { get; set; }
        public bool MessegeEmptyInFormRight { get; set; }
        public bool MessageEmptyShowDialog { get; set; }

        Color backColor, foreColor;
        Font font;

        static bool Parse(string text, out decimal d)
        {
            return decimal.TryParse(text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>The number in the text without separators (fraction dropped); 0 when there is none.</summary>
        public long TextValue
        {
            get { decimal d; return Parse(Text, out d) ? (long)d : 0; }
        }

        static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه", "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] Hundreds = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        static readonly string[] Scales = { "", " هزار", " میلیون", " میلیارد", " هزار میلیارد", " میلیون میلیارد", " میلیارد میلیارد" };

        /// <summary>TextValue in Persian words, e.g. 12345 gives "دوازده هزار و سیصد و چهل و پنج".</summary>
        public string NumberToChar
        {
            get
            {
                long n = TextValue;
                if (n == 0) return "صفر";
                string words = "";
                long u = Math.Abs(n);
                for (int i = 0; u > 0; i++, u /= 1000)
                {
                    int g = (int)(u % 1000), r = g % 100;
                    if (g == 0) continue;
                    string[] parts = { Hundreds[g / 100], r < 20 ? Ones[r] : Tens[r / 10], r < 20 ? "" : Ones[r % 10] };
                    words = string.Join(" و ", parts.Where(p => p != "")) + Scales[i] + (words == "" ? "" : " و " + words);
                }
                return (n < 0 ? "منفی " : "") + words;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            decimal d;
            if (AutoSprator && Parse(Text, out d))
            {
                string shown = d.ToString("#,0.##########", CultureInfo.InvariantCulture);
                if (shown != Text)
                {
                    Text = shown; // raises TextChanged again with the separated text
                    SelectionStart = Text.Length;
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly) return;
            char c = e.KeyChar;
            if (char.IsDigit(c)) e.KeyChar = c = (char)('0' + (int)char.GetNumericValue(c));
            if (TypeDateShamsi || TypeTime)
            {
                // Typed digits fill the blanks of the mask; Backspace blanks the last digit.
                string mask = TypeDateShamsi ? "13__/__/__" : "__:__";
                if (c == '\b')
                {
                    int i = Text.LastIndexOfAny("0123456789".ToCharArray());
                    if (i >= 0 && Text.Length == mask.Length) Text = Text.Remove(i, 1).Insert(i, "_");
                }
                else if (char.IsDigit(c))
                {
                    string t = Text.Length == mask.Length && Text.Contains("_") ? Text : mask;
                    int i = t.IndexOf('_');
                    Text = t.Remove(i, 1).Insert(i, c.ToString());
                }
                SelectionStart = Text.Contains("_") ? Text.IndexOf('_') : Text.Length;
                e.Handled = true;
                return;
            }
            e.Handled = !(char.IsControl(c) || TypeAllChar || TypeOtherChar.IndexOf(c) >= 0
                || !(TypeNumricOnly || TypeFarsiOnly || TypeEnglishOnly)
                || TypeNumricOnly && char.IsDigit(c)
                || TypeFarsiOnly && (c >= '\u0600' && c <= '\u06FF' || c == ' ' || c == '\u200C')
                || TypeEnglishOnly && c < 128 && !char.IsDigit(c));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Form form = FindForm();
            if (form == null) return;
            if (e.KeyCode == Keys.Enter && EnterToTab)
            {
                form.SelectNextControl(this, true, true, true, true);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Escape && EscToClose) form.Close();
        }

        protected override void OnEnter(EventArgs e)
        {
            backColor = BackColor; foreColor = ForeColor; font = Font;
            if (!FocusBackColor.IsEmpty) BackColor = FocusBackColor;
            if (!FocusForeColor.IsEmpty) ForeColor = FocusForeColor;
            if (FocusFont != null) Font = FocusFont;
            if (FocusTextSelect) SelectAll();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (font != null) { BackColor = backColor; ForeColor = foreColor; Font = font; }
            base.OnLeave(e);
            if (MessageEmptyShowDialog && Text == "") MessageBox.Show(MessegeEmpty);
        }
    }
}
