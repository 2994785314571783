/*
 * Checks the Latin-to-Telugu conversion on a full sentence, the pass-through of text outside the
 * scheme, the n-before-stop rule and the round trip back through English.
 */
using Transliterator;
using Xunit;

namespace TeluguLipiEditor.Tests
{
    public class TransliteratorTests
    {
        const string sample = "దయచేసి ఈ క్రింద ఉన్న బాక్సు లో టైప్\u200C చెయ్యండి";

        [Fact]
        public void convertsTheSampleSentence()
        {
            Assert.Equal(sample, Telugu.convertToTelugu("dayachEsi ee krinda unna baaksu lO Taip cheyyanDi"));
        }

        [Fact]
        public void leavesTeluguAndOtherTextAsItIs()
        {
            string hint = "ఇక్కడ ఇంగ్లీషులో టైప్\u200C చెయ్యడం మొదలు పెట్టండి. 42, ఆటోమాటిక్\u200C గా!\r\nమారిపోతుంది.";
            Assert.Equal(hint, Telugu.convertToTelugu(hint));
            Assert.Equal("qz", Telugu.convertToTelugu("qz"));
        }

        [Fact]
        public void writesNBeforeAStopAsAnusvara()
        {
            // In unna the n comes before న, which is not a stop, so the virama is kept. In krinda
            // it comes before ద and becomes ం.
            Assert.Equal("ఉన్న", Telugu.convertToTelugu("unna"));
            Assert.Equal("క్రింద", Telugu.convertToTelugu("krinda"));
        }

        [Fact]
        public void goesBackToLatinThroughTheSameScheme()
        {
            Assert.Equal("dayachEsi", English.convertToEnglish("దయచేసి"));
            // The anusvara reads back as M, as in kriMda, which converts to ం again.
            Assert.Equal(sample, Telugu.convertToTelugu(English.convertToEnglish(sample)));
        }
    }
}
