// Stand-in for BarcodeLib (Barcode, TYPE): encodes the symbologies the desktop program offers
// (BarcodeCatalog.cs) with their check digits and draws the bars into a bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace BarcodeLib
{
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, EAN8, Interleaved2of5,
        Standard2of5, Industrial2of5, CODE39, CODE39Extended, CODE39_Mod43, Codabar, ITF14, CODE128, CODE128A, CODE128B, JAN13
    }

    public class Barcode
    {
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        /// <summary>The data as encoded, with any check digit the symbology adds.</summary>
        public string EncodedData { get; private set; }
        /// <summary>The module pattern ('1' = bar, '0' = space) of the last encoding.</summary>
        public string EncodedValue { get; private set; }

        public Image Encode(TYPE type, string data, int width, int height)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            data = data.Trim();
            if (data.Length == 0) throw new ArgumentException("No data to encode.");
            string modules;
            string encoded;
            switch (type)
            {
                case TYPE.UPCA: modules = Ean.UpcA(data, out encoded); break;
                case TYPE.UPCE: modules = Ean.UpcE(data, out encoded); break;
                case TYPE.EAN13: modules = Ean.Ean13(data, out encoded); break;
                case TYPE.JAN13:
                    if (!(data.StartsWith("45") || data.StartsWith("49"))) throw new ArgumentException("JAN-13 data must start with 45 or 49.");
                    modules = Ean.Ean13(data, out encoded); break;
                case TYPE.EAN8: modules = Ean.Ean8(data, out encoded); break;
                case TYPE.UPC_SUPPLEMENTAL_2DIGIT: modules = Ean.Supplement2(data); encoded = data; break;
                case TYPE.UPC_SUPPLEMENTAL_5DIGIT: modules = Ean.Supplement5(data); encoded = data; break;
                case TYPE.CODE39: modules = Code39.Encode(data, false, false, out encoded); break;
                case TYPE.CODE39Extended: modules = Code39.Encode(data, true, false, out encoded); break;
                case TYPE.CODE39_Mod43: modules = Code39.Encode(data, false, true, out encoded); break;
                case TYPE.CODE128: modules = Code128.Encode(data, '\0'); encoded = data; break;
                case TYPE.CODE128A: modules = Code128.Encode(data, 'A'); encoded = data; break;
                case TYPE.CODE128B: modules = Code128.Encode(data, 'B'); encoded = data; break;
                case TYPE.Codabar: modules = Codabar.Encode(data, out encoded); break;
                case TYPE.Standard2of5:
                case TYPE.Industrial2of5: modules = TwoOfFive.Standard(data); encoded = data; break;
                case TYPE.Interleaved2of5: modules = TwoOfFive.Interleaved(data, out encoded); break;
                case TYPE.ITF14: modules = TwoOfFive.Itf14(data, out encoded); break;
                default: throw new NotSupportedException("Barcode type " + type + " is not supported.");
            }
            EncodedData = encoded;
            EncodedValue = modules;
            return Draw(modules, width, height, type == TYPE.ITF14);
        }

        private Image Draw(string modules, int width, int height, bool bearerBars)
        {
            const int quiet = 10; // modules of quiet zone on each side
            int total = modules.Length + 2 * quiet;
            if (width <= 0) width = total * 2;
            if (height <= 0) height = 80;
            int moduleWidth = Math.Max(1, width / total);
            var bmp = new Bitmap(Math.Max(width, total * moduleWidth), height);
            using (var g = Graphics.FromImage(bmp))
            using (var bar = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                int x = (bmp.Width - modules.Length * moduleWidth) / 2;
                int top = bearerBars ? Math.Max(2, height / 12) : 0;
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i] == '1') g.FillRectangle(bar, x + i * moduleWidth, top, moduleWidth, height - 2 * top);
                }
                if (bearerBars)
                {
                    g.FillRectangle(bar, 0, 0, bmp.Width, top);
                    g.FillRectangle(bar, 0, height - top, bmp.Width, top);
                }
            }
            return bmp;
        }

        internal static void RequireDigits(string data)
        {
            foreach (char c in data)
                if (c < '0' || c > '9') throw new ArgumentException("Only digits can be encoded: " + data);
        }

        /// <summary>Mod-10 check digit with weights 3,1,3,... counted from the rightmost data digit.</summary>
        internal static int Mod10(string digits)
        {
            int sum = 0;
            for (int i = digits.Length - 1, w = 3; i >= 0; i--, w = 4 - w) sum += (digits[i] - '0') * w;
            return (10 - sum % 10) % 10;
        }

        /// <summary>Appends the check digit to data of n-1 digits, checks it on data of n digits.</summary>
        internal static string WithCheckDigit(string data, int n, string name)
        {
            RequireDigits(data);
            if (data.Length == n - 1) return data + Mod10(data);
            if (data.Length != n) throw new ArgumentException(name + " data must be " + (n - 1) + " or " + n + " digits.");
            int check = Mod10(data.Substring(0, n - 1));
            if (data[n - 1] - '0' != check) throw new ArgumentException(name + " check digit must be " + check + ".");
            return data;
        }
    }

    internal static class Ean
    {
        static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] EanParity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };
        static readonly string[] UpcEParity = { "GGGLLL", "GGLGLL", "GGLLGL", "GGLLLG", "GLGGLL", "GLLGGL", "GLLLGG", "GLGLGL", "GLGLLG", "GLLGLG" };
        static readonly string[] Supp5Parity = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };

        static string R(int d) { var s = new StringBuilder(); foreach (char c in L[d]) s.Append(c == '0' ? '1' : '0'); return s.ToString(); }
        static string G(int d) { var r = R(d).ToCharArray(); Array.Reverse(r); return new string(r); }
        static string Code(char digit, char set) { int d = digit - '0'; return set == 'L' ? L[d] : set == 'G' ? G(d) : R(d); }

        public static string Ean13(string data, out string encoded)
        {
            encoded = Barcode.WithCheckDigit(data, 13, "EAN-13");
            string parity = EanParity[encoded[0] - '0'];
            var sb = new StringBuilder("101");
            for (int i = 1; i <= 6; i++) sb.Append(Code(encoded[i], parity[i - 1]));
            sb.Append("01010");
            for (int i = 7; i <= 12; i++) sb.Append(Code(encoded[i], 'R'));
            sb.Append("101");
            return sb.ToString();
        }

        public static string UpcA(string data, out string encoded)
        {
            encoded = Barcode.WithCheckDigit(data, 12, "UPC-A");
            string ean;
            return Ean13("0" + encoded, out ean); // UPC-A is EAN-13 with a leading 0
        }

        public static string Ean8(string data, out string encoded)
        {
            encoded = Barcode.WithCheckDigit(data, 8, "EAN-8");
            var sb = new StringBuilder("101");
            for (int i = 0; i < 4; i++) sb.Append(Code(encoded[i], 'L'));
            sb.Append("01010");
            for (int i = 4; i < 8; i++) sb.Append(Code(encoded[i], 'R'));
            sb.Append("101");
            return sb.ToString();
        }

        /// <summary>UPC-E from a UPC-A number (11/12 digits, compressed) or from 6 digits (number system 0), 7 or 8 digits (with number system, check).</summary>
        public static string UpcE(string data, out string encoded)
        {
            Barcode.RequireDigits(data);
            string six; char system; int check;
            if (data.Length == 11 || data.Length == 12)
            {
                string upca = Barcode.WithCheckDigit(data, 12, "UPC-A");
                system = upca[0];
                six = Compress(upca);
                check = upca[11] - '0';
            }
            else if (data.Length >= 6 && data.Length <= 8)
            {
                system = data.Length == 6 ? '0' : data[0];
                six = data.Length == 6 ? data : data.Substring(1, 6);
                string upca = Expand(system, six);
                check = Barcode.Mod10(upca);
                if (data.Length == 8 && data[7] - '0' != check) throw new ArgumentException("UPC-E check digit must be " + check + ".");
            }
            else throw new ArgumentException("UPC-E data must be 6, 7, 8, 11 or 12 digits.");
            if (system != '0' && system != '1') throw new ArgumentException("UPC-E number system must be 0 or 1.");
            encoded = system + six + check;
            string parity = UpcEParity[check];
            var sb = new StringBuilder("101");
            for (int i = 0; i < 6; i++)
            {
                char set = parity[i];
                if (system == '1') set = set == 'G' ? 'L' : 'G';
                sb.Append(Code(six[i], set));
            }
            sb.Append("010101");
            return sb.ToString();
        }

        static string Compress(string upca)
        {
            string m = upca.Substring(1, 5), p = upca.Substring(6, 5);
            if ((m.EndsWith("000") || m.EndsWith("100") || m.EndsWith("200")) && p.StartsWith("00"))
                return m.Substring(0, 2) + p.Substring(2, 3) + m[2];
            if (m.EndsWith("00") && p.StartsWith("000")) return m.Substring(0, 3) + p.Substring(3, 2) + "3";
            if (m.EndsWith("0") && p.StartsWith("0000")) return m.Substring(0, 4) + p[4] + "4";
            if (p.StartsWith("0000") && p[4] >= '5') return m + p[4];
            throw new ArgumentException("This UPC-A number has no UPC-E form: " + upca);
        }

        static string Expand(char system, string e)
        {
            char last = e[5];
            string m, p;
            if (last <= '2') { m = e.Substring(0, 2) + last + "00"; p = "00" + e.Substring(2, 3); }
            else if (last == '3') { m = e.Substring(0, 3) + "00"; p = "000" + e.Substring(3, 2); }
            else if (last == '4') { m = e.Substring(0, 4) + "0"; p = "0000" + e[4]; }
            else { m = e.Substring(0, 5); p = "0000" + last; }
            return system + m + p;
        }

        public static string Supplement2(string data)
        {
            Barcode.RequireDigits(data);
            if (data.Length != 2) throw new ArgumentException("A 2-digit supplement needs 2 digits.");
            int v = int.Parse(data) % 4;
            string parity = new[] { "LL", "LG", "GL", "GG" }[v];
            return "1011" + Code(data[0], parity[0]) + "01" + Code(data[1], parity[1]);
        }

        public static string Supplement5(string data)
        {
            Barcode.RequireDigits(data);
            if (data.Length != 5) throw new ArgumentException("A 5-digit supplement needs 5 digits.");
            int d(int i) => data[i] - '0';
            int check = (3 * (d(0) + d(2) + d(4)) + 9 * (d(1) + d(3))) % 10;
            string parity = Supp5Parity[check];
            var sb = new StringBuilder("1011");
            for (int i = 0; i < 5; i++)
            {
                if (i > 0) sb.Append("01");
                sb.Append(Code(data[i], parity[i]));
            }
            return sb.ToString();
        }
    }

    internal static class Code39
    {
        const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        // Nine elements (bar, space, ...), '1' = wide.
        static readonly string[] Patterns =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100",
            "010101000", "010100010", "010001010", "000101010"
        };
        const string Star = "010010100";

        static string Extend(string data)
        {
            var sb = new StringBuilder();
            foreach (char c in data)
            {
                int a = c;
                if (a > 127) throw new ArgumentException("Code 39 Extended encodes ASCII only.");
                if (a == 0) sb.Append("%U");
                else if (a <= 26) sb.Append('$').Append((char)('A' + a - 1));
                else if (a <= 31) sb.Append('%').Append((char)('A' + a - 27));
                else if (c == ' ' || c == '-' || c == '.' || (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z')) sb.Append(c);
                else if (a >= 33 && a <= 47) sb.Append('/').Append((char)('A' + a - 33));
                else if (c == ':') sb.Append("/Z");
                else if (a >= 59 && a <= 63) sb.Append('%').Append((char)('F' + a - 59));
                else if (c == '@') sb.Append("%V");
                else if (a >= 91 && a <= 95) sb.Append('%').Append((char)('K' + a - 91));
                else if (c == '`') sb.Append("%W");
                else if (c >= 'a' && c <= 'z') sb.Append('+').Append(char.ToUpperInvariant(c));
                else if (a >= 123 && a <= 126) sb.Append('%').Append((char)('P' + a - 123));
                else sb.Append("%T"); // DEL
            }
            return sb.ToString();
        }

        public static string Encode(string data, bool extended, bool mod43, out string encoded)
        {
            string text = extended ? Extend(data) : data.ToUpperInvariant();
            foreach (char c in text)
                if (Chars.IndexOf(c) < 0) throw new ArgumentException("Code 39 cannot encode '" + c + "'.");
            if (mod43)
            {
                int sum = 0;
                foreach (char c in text) sum += Chars.IndexOf(c);
                text += Chars[sum % 43];
            }
            encoded = text;
            var sb = new StringBuilder();
            Append(sb, Star);
            foreach (char c in text) Append(sb, Patterns[Chars.IndexOf(c)]);
            Append(sb, Star);
            sb.Length--; // no gap after the stop character
            return sb.ToString();
        }

        static void Append(StringBuilder sb, string pattern)
        {
            for (int i = 0; i < 9; i++)
                sb.Append(i % 2 == 0 ? '1' : '0', pattern[i] == '1' ? 3 : 1);
            sb.Append('0'); // inter-character gap
        }
    }

    internal static class Code128
    {
        // Widths bar/space/bar/space/bar/space of symbols 0..105, then the stop symbol (7 elements).
        static readonly string[] Widths =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };
        const int StartA = 103, StartB = 104, StartC = 105, Stop = 106;

        /// <summary>set: 'A', 'B', or '\0' for automatic (C for an even run of digits, else B, else A).</summary>
        public static string Encode(string data, char set)
        {
            var values = new List<int>();
            if (set == '\0')
            {
                bool digits = data.Length % 2 == 0 && data.Length >= 2;
                foreach (char c in data) if (c < '0' || c > '9') digits = false;
                if (digits) set = 'C';
                else
                {
                    set = 'B';
                    foreach (char c in data) if (c < 32) set = 'A';
                }
            }
            if (set == 'C')
            {
                values.Add(StartC);
                for (int i = 0; i < data.Length; i += 2) values.Add((data[i] - '0') * 10 + data[i + 1] - '0');
            }
            else
            {
                values.Add(set == 'A' ? StartA : StartB);
                foreach (char c in data)
                {
                    int a = c;
                    if (set == 'A')
                    {
                        if (a < 32) values.Add(a + 64);
                        else if (a < 96) values.Add(a - 32);
                        else throw new ArgumentException("Code 128 set A cannot encode '" + c + "'.");
                    }
                    else
                    {
                        if (a < 32 || a > 127) throw new ArgumentException("Code 128 set B cannot encode '" + c + "'.");
                        values.Add(a - 32);
                    }
                }
            }
            int sum = values[0];
            for (int i = 1; i < values.Count; i++) sum += values[i] * i;
            values.Add(sum % 103);
            values.Add(Stop);
            var sb = new StringBuilder();
            foreach (int v in values)
            {
                string w = Widths[v];
                for (int i = 0; i < w.Length; i++) sb.Append(i % 2 == 0 ? '1' : '0', w[i] - '0');
            }
            return sb.ToString();
        }
    }

    internal static class Codabar
    {
        const string Chars = "0123456789-$:/.+ABCD";
        // Seven elements (bar, space, ...), '1' = wide.
        static readonly string[] Patterns =
        {
            "0000011", "0000110", "0001001", "1100000", "0010010", "1000010", "0100001", "0100100", "0110000", "1001000",
            "0001100", "0011000", "1000101", "1010001", "1010100", "0010101", "0011010", "0101001", "0001011", "0001110"
        };

        public static string Encode(string data, out string encoded)
        {
            string text = data.ToUpperInvariant();
            bool framed = text.Length >= 2 && "ABCD".IndexOf(text[0]) >= 0 && "ABCD".IndexOf(text[text.Length - 1]) >= 0;
            if (!framed) text = "A" + text + "B";
            for (int i = 0; i < text.Length; i++)
            {
                int k = Chars.IndexOf(text[i]);
                if (k < 0 || (k >= 16 && i > 0 && i < text.Length - 1)) throw new ArgumentException("Codabar cannot encode '" + text[i] + "' there.");
            }
            encoded = text;
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                string p = Patterns[Chars.IndexOf(text[i])];
                for (int j = 0; j < 7; j++) sb.Append(j % 2 == 0 ? '1' : '0', p[j] == '1' ? 3 : 1);
                if (i < text.Length - 1) sb.Append('0');
            }
            return sb.ToString();
        }
    }

    internal static class TwoOfFive
    {
        // Five elements per digit, '1' = wide.
        static readonly string[] Patterns = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };

        /// <summary>Standard (industrial) 2 of 5: the digits in the bars, narrow spaces between.</summary>
        public static string Standard(string data)
        {
            Barcode.RequireDigits(data);
            var sb = new StringBuilder("11101110101"); // start: wide, wide, narrow bar
            foreach (char c in data)
                foreach (char e in Patterns[c - '0']) sb.Append(e == '1' ? "1110" : "10");
            sb.Append("111010111"); // stop: wide, narrow, wide bar
            return sb.ToString();
        }

        public static string Interleaved(string data, out string encoded)
        {
            Barcode.RequireDigits(data);
            encoded = data.Length % 2 == 1 ? "0" + data : data;
            return Pairs(encoded);
        }

        public static string Itf14(string data, out string encoded)
        {
            encoded = Barcode.WithCheckDigit(data, 14, "ITF-14");
            return Pairs(encoded);
        }

        static string Pairs(string digits)
        {
            var sb = new StringBuilder("1010");
            for (int i = 0; i < digits.Length; i += 2)
            {
                string bars = Patterns[digits[i] - '0'], spaces = Patterns[digits[i + 1] - '0'];
                for (int j = 0; j < 5; j++)
                {
                    sb.Append('1', bars[j] == '1' ? 3 : 1);
                    sb.Append('0', spaces[j] == '1' ? 3 : 1);
                }
            }
            sb.Append("11101");
            return sb.ToString();
        }
    }
}
