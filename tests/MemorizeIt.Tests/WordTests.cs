/*
 * Checks that CWord.Parse splits a multi-line dictionary entry into its headword, bracketed
 * transcription, trailing word form and list of translations. It also checks which ParseErrors
 * value comes back for a malformed entry. Each case parses into a fresh CWord.
 */
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>CWord.Parse: a pasted dictionary entry into word, transcription, form and translations.</summary>
    public class WordTests
    {
        /// <summary>
        /// Joins with the current platform's line break, so the other tests' entries use whatever
        /// separator the system writes.
        /// </summary>
        private static string Lines(params string[] lines) { return string.Join(System.Environment.NewLine, lines); }

        [Fact]
        public void AnEntryWithTranscriptionFormAndNumberedTranslations()
        {
            CWord w = new CWord();
            // The unnumbered line "(в тексте)" is expected to join the preceding translation with
            // a space, giving two translations rather than three.
            Assert.Equal(ParseErrors.ParsedSuccessfully, w.Parse(Lines("example [Ig'zQ:mpl] n", "1. образец", "2. пример", "(в тексте)"), DictionaryTypes.Context));
            Assert.Equal("example", w.Word);
            Assert.Equal("Ig'zQ:mpl", w.Transcription);
            Assert.Equal("n", w.WordForm);
            Assert.Equal(2, w.Translations.Count);
            Assert.Equal("образец", w.Translations[0]);
            Assert.Equal("пример (в тексте)", w.Translations[1]);
        }

        [Fact]
        public void WindowsLineBreaksParseToo()
        {
            CWord w = new CWord();
            // Uses an explicit \r\n so Windows line breaks are covered on any platform.
            Assert.Equal(ParseErrors.ParsedSuccessfully, w.Parse("run [rVn] v\r\n1. бежать\r\n2. управлять", DictionaryTypes.Context));
            Assert.Equal("v", w.WordForm);
            Assert.Equal("управлять", w.Translations[1]);
        }

        [Fact]
        public void IdiomsAndWordsWithoutTranscription()
        {
            CWord idiom = new CWord();
            // With no brackets and no form, the whole first line is the word and the form defaults
            // to "unk".
            Assert.Equal(ParseErrors.ParsedSuccessfully, idiom.Parse(Lines("break a leg", "ни пуха ни пера"), DictionaryTypes.Context));
            Assert.Equal("break a leg", idiom.Word);
            Assert.Equal("unk", idiom.WordForm);

            CWord verb = new CWord();
            // Here the last token "v" is taken as the form, leaving "go on" as the word and an
            // empty transcription.
            verb.Parse(Lines("go on v", "продолжать"), DictionaryTypes.Context);
            Assert.Equal("go on", verb.Word);
            Assert.Equal("v", verb.WordForm);
            Assert.Equal("", verb.Transcription);
        }

        [Fact]
        public void ErrorsOfTheEntry()
        {
            Assert.Equal(ParseErrors.EmptyFirstLine, new CWord().Parse(Lines("  ", "перевод"), DictionaryTypes.Context));
            Assert.Equal(ParseErrors.NoTranslations, new CWord().Parse("example [Ig'zQ:mpl] n", DictionaryTypes.Context));
            // A closing bracket without its opening one is a transcription syntax error.
            Assert.Equal(ParseErrors.BadTranscriptionSyntax, new CWord().Parse(Lines("example Ig'zQ:mpl] n", "образец"), DictionaryTypes.Context));
            // Lingvo is expected to be rejected even for a well-formed entry.
            Assert.Equal(ParseErrors.UnknownDictionaryType, new CWord().Parse(Lines("a n", "b"), DictionaryTypes.Lingvo));
        }
    }
}
