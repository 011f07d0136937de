/*
 * Checks that every key in the invariant resource set has a non-empty French string, then
 * spot-checks one known French value.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using iTFF.WPF.Resources.Languages;
using Xunit;

namespace iTFF.WPF.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EveryStringHasItsFrench()
        {
            // With tryParents false, a French lookup cannot fall back to the invariant English
            // value, which would hide a missing translation.
            var english = Strings.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            var french = Strings.ResourceManager.GetResourceSet(new CultureInfo("fr-FR"), true, false);

            var missing = english.Cast<DictionaryEntry>().Select(e => (string)e.Key)
                                 .Where(key => string.IsNullOrEmpty(french.GetString(key)));

            Assert.Empty(missing);
            Assert.Equal("Paroles", Strings.ResourceManager.GetString("Lyrics", new CultureInfo("fr-FR")));
        }
    }
}
