/*
 * Loads the translator from L for en-US and checks that keys resolve to their texts, that unknown
 * keys come back unchanged, that arguments fill placeholders, and that every public static string
 * on L is non-empty.
 */
using System.Linq;
using System.Reflection;
using ElmeBex;
using QualeTro.Controls;
using Xunit;

namespace RalbeRix.Tests
{
    public class TextsTests
    {
        [Fact]
        public void TranslatedTextsComeFromLResxWithPlaceholdersFilled()
        {
            ControlDefaults.InitializeTranslatorEngine(typeof(L), "en-US");

            Assert.Equal("Do you really want to quit?", ControlDefaults.GetTranslatedText("DoYouReallyWantToQuit"));
            Assert.Equal("No servers found", ControlDefaults.GetTranslatedText("No servers found"));
            Assert.Equal("Ann Lee has logged in.", ControlDefaults.GetTranslatedText("SuccessfullLogin", "Ann", "Lee"));
            Assert.Equal("[no such text:]", ControlDefaults.GetTranslatedText("[no such text:]"));
            // Each property name is passed as the failure message, so a failing check names the
            // empty text.
            Assert.All(typeof(L).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)),
                p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }
    }
}
