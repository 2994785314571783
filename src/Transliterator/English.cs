/*
 * Turns Telugu script back into Latin in one pass over the text. At each position it matches
 * Telugu's tables by their Telugu column and appends the first Latin spelling of the matched row.
 * Unmatched characters pass through, and U+200C is dropped.
 */
using System.Text;

namespace Transliterator
{
    public static class English
    {
        // Reads Telugu's tables backwards, writing the first Latin spelling of each row.
        public static string convertToEnglish(string text)
        {
            StringBuilder result = new StringBuilder();
            int pos = 0;
            while (pos < text.Length)
            {
                string telugu;
                int row;
                // A consonant takes its vowel from the next character: a virama means none, a
                // vowel sign gives that vowel, and anything else gives the inherent a. For దయచేసి
                // this yields d+a, y+a, ch+E, s+i, which is dayachEsi.
                if ((row = Telugu.match(Telugu.consonants, 1, text, pos, out telugu)) >= 0)
                {
                    result.Append(first(Telugu.consonants[row, 0]));
                    pos += telugu.Length;
                    if (pos < text.Length && text[pos] == Telugu.virama)
                    {
                        pos++;
                    }
                    else if ((row = Telugu.match(Telugu.vowels, 2, text, pos, out telugu)) >= 0)
                    {
                        result.Append(first(Telugu.vowels[row, 0]));
                        // Vowel signs are single characters, so one step moves past the sign.
                        pos++;
                    }
                    else
                    {
                        result.Append('a');
                    }
                    continue;
                }
                if ((row = Telugu.match(Telugu.vowels, 1, text, pos, out telugu)) >= 0)
                {
                    result.Append(first(Telugu.vowels[row, 0]));
                }
                else if ((row = Telugu.match(Telugu.marks, 1, text, pos, out telugu)) >= 0)
                {
                    result.Append(Telugu.marks[row, 0]);
                }
                else if (text[pos] != Telugu.zeroWidthNonJoiner)
                {
                    result.Append(text[pos]);
                }
                pos++;
            }
            return result.ToString();
        }

        private static string first(string spellings)
        {
            return spellings.Split(' ')[0];
        }
    }
}
