using System.Text;

namespace Transliterator
{
    public static class Telugu
    {
        // The Latin-to-Telugu scheme (RTS; case matters), read both ways: convertToEnglish goes back
        // through these same tables with the first Latin spelling of each row.
        // Each vowel row: its Latin spellings, its own letter, its sign after a consonant.
        internal static readonly string[,] vowels =
        {
            { "a", "అ", "" },
            { "A aa", "ఆ", "\u0C3E" },
            { "i", "ఇ", "\u0C3F" },
            { "I ii ee", "ఈ", "\u0C40" },
            { "u", "ఉ", "\u0C41" },
            { "U uu oo", "ఊ", "\u0C42" },
            { "R", "ఋ", "\u0C43" },
            { "e", "ఎ", "\u0C46" },
            { "E", "ఏ", "\u0C47" },
            { "ai", "ఐ", "\u0C48" },
            { "o", "ఒ", "\u0C4A" },
            { "O", "ఓ", "\u0C4B" },
            { "au ou", "ఔ", "\u0C4C" },
        };

        internal static readonly string[,] consonants =
        {
            { "k", "క" }, { "kh", "ఖ" }, { "g", "గ" }, { "gh", "ఘ" },
            { "ch c", "చ" }, { "Ch chh", "ఛ" }, { "j", "జ" }, { "jh", "ఝ" },
            { "T", "ట" }, { "Th", "ఠ" }, { "D", "డ" }, { "Dh", "ఢ" }, { "N", "ణ" },
            { "t", "త" }, { "th", "థ" }, { "d", "ద" }, { "dh", "ధ" }, { "n", "న" },
            { "p", "ప" }, { "ph f", "ఫ" }, { "b", "బ" }, { "bh", "భ" }, { "m", "మ" },
            { "y", "య" }, { "r", "ర" }, { "l", "ల" }, { "L", "ళ" }, { "v w", "వ" },
            { "S", "శ" }, { "sh Sh", "ష" }, { "s", "స" }, { "h", "హ" }, { "x", "క\u0C4Dష" },
        };

        // Anusvara and visarga.
        internal static readonly string[,] marks = { { "M", "ం" }, { "H", "ః" } };

        internal const char virama = '\u0C4D';
        internal const char zeroWidthNonJoiner = '\u200C';
        // n before one of these is written as anusvara.
        const string stops = "కఖగఘచఛజఝటఠడఢతథదధపఫబభ";

        // Finds the row of table whose column holds the longest spelling that stands in text at
        // start; found is that spelling. Returns -1 when none does.
        internal static int match(string[,] table, int column, string text, int start, out string found)
        {
            int row = -1;
            found = "";
            for (int i = 0; i < table.GetLength(0); i++)
            {
                foreach (string spelling in table[i, column].Split(' '))
                {
                    if (spelling.Length > found.Length && string.CompareOrdinal(text, start, spelling, 0, spelling.Length) == 0)
                    {
                        row = i;
                        found = spelling;
                    }
                }
            }
            return row;
        }

        public static string convertToTelugu(string text)
        {
            StringBuilder result = new StringBuilder();
            // The consonant last written while no vowel has followed it yet.
            string pending = null;
            int pos = 0;
            while (pos < text.Length)
            {
                string latin;
                int row;
                if ((row = match(consonants, 0, text, pos, out latin)) >= 0)
                {
                    string consonant = consonants[row, 1];
                    if (pending == "న" && stops.IndexOf(consonant, System.StringComparison.Ordinal) >= 0)
                    {
                        result[result.Length - 1] = 'ం';
                    }
                    else if (pending != null)
                    {
                        result.Append(virama);
                    }
                    result.Append(consonant);
                    pending = consonant;
                }
                else if ((row = match(vowels, 0, text, pos, out latin)) >= 0)
                {
                    result.Append(vowels[row, pending == null ? 1 : 2]);
                    pending = null;
                }
                else
                {
                    row = match(marks, 0, text, pos, out latin);
                    if (pending != null)
                    {
                        // A consonant that ends the Latin run is closed with virama and U+200C.
                        result.Append(virama);
                        if (row < 0)
                        {
                            result.Append(zeroWidthNonJoiner);
                        }
                    }
                    if (row >= 0)
                    {
                        result.Append(marks[row, 1]);
                    }
                    else
                    {
                        latin = text.Substring(pos, 1);
                        result.Append(latin);
                    }
                    pending = null;
                }
                pos += latin.Length;
            }
            if (pending != null)
            {
                result.Append(virama).Append(zeroWidthNonJoiner);
            }
            return result.ToString();
        }
    }
}
