/*
 * Tests TranslationSubstring: Apply rewrites German substrings into English in list order,
 * getOkstraTranslationSubstrings supplies the full ordered list, and Distinct shows that pairs
 * compare by value.
 */
using System.Collections.Generic;
using System.Linq;
using OkstraI18NTranslation;
using Xunit;

namespace OkstraI18N.Tests
{
    public class TranslationSubstringTests
    {
        [Fact]
        public void Apply_ReplacesEveryOccurrenceInListOrder()
        {
            List<TranslationSubstring> substrings = new List<TranslationSubstring>();
            substrings.Add(new TranslationSubstring("Kataster", "Land_Register"));
            substrings.Add(new TranslationSubstring("Land", "State"));

            // "Land_Register", produced by the first pair, must stay as it is although the later
            // "Land" pair matches inside it, so Apply leaves alone the text that an earlier pair
            // produced.
            Assert.Equal("Land_Register, State, Land_Register", TranslationSubstring.Apply(substrings, "Kataster, Land, Kataster"));
            // Text with no German match comes back unchanged.
            Assert.Equal("Road_Name", TranslationSubstring.Apply(substrings, "Road_Name"));
        }

        [Fact]
        public void GetOkstraTranslationSubstrings_AppliesLongestGermanFirst()
        {
            List<TranslationSubstring> substrings = TranslationSubstring.getOkstraTranslationSubstrings();

            // Lengths must not increase down the list, so a longer word such as
            // "Landschaftsplanung" is applied before its prefix "Land".
            for (int i = 1; i < substrings.Count; i++)
            {
                Assert.True(substrings[i - 1].GermanSubstring.Length >= substrings[i].GermanSubstring.Length);
            }
            Assert.Equal("Road_Name", TranslationSubstring.Apply(substrings, "Strassenbezeichnung"));
            Assert.Equal("type=\"okstra-types:Size\"", TranslationSubstring.Apply(substrings, "type=\"okstra-typen:Groesse\""));
            // Thanks to that order, "Landschaftsplanung" becomes "Landscape_Planning" rather than
            // "State" followed by leftover German.
            Assert.Equal("Landscape_Planning Tag", TranslationSubstring.Apply(substrings, "Landschaftsplanung Beschriftungsfahne"));
        }

        [Fact]
        public void GetOkstraTranslationSubstrings_KeepsPairsThatDifferInEnglishOnly()
        {
            List<TranslationSubstring> substrings = TranslationSubstring.getOkstraTranslationSubstrings();
            List<TranslationSubstring> equalPairs = new List<TranslationSubstring>();
            equalPairs.Add(new TranslationSubstring("Land", "State"));
            equalPairs.Add(new TranslationSubstring("Land", "State"));

            // Two entries share this German text and differ only in English; the counts show that
            // Distinct removes none of them, while the equal pairs collapse to one.
            Assert.Equal(2, substrings.Count(substring => substring.GermanSubstring == "Art_Sichtweiten"));
            Assert.Equal(substrings.Count, substrings.Distinct().Count());
            Assert.Single(equalPairs.Distinct());
        }
    }
}
