/*
 * Checks the ControlledVocabulary extensions on shipped vocabularies and on a private enum with no
 * Vocabulary attribute, which exercises the fallbacks.
 */
using System;
using System.Linq;
using ControlledVocabulary;
using Xunit;

namespace Tests
{
    public class ControlledVocabularyTests
    {
        private enum NoVocabulary
        {
            [CvName("forty-two")] FortyTwo = 42,
            Plain = 7
        }

        [Fact]
        public void TermsGiveTheirNameAccessionAndRelations()
        {
            Assert.Equal("X correlation", Pride.X_CORRELATION.ToCvName());
            Assert.Equal("PRIDE:0000013", Pride.X_CORRELATION.ToAccessionString());
            // Single also asserts that there is exactly one IS_A relation.
            Assert.Equal(49, Pride.X_CORRELATION.GetRelation("IS_A").Single().Accession);

            Assert.Equal("software", AllendaleCv.SOFTWARE.ToCvName());
            Assert.Equal("Allendale:0000001", AllendaleCv.SOFTWARE.ToAccessionString());
            // The prefix comes from the vocabulary and the number is padded to seven digits, so 1
            // becomes 0000001 while 4000003 stays whole.
            Assert.Equal("Allendale:4000003", AllendaleCv.STANDARD_DEVIATION_OF_PEAK_COUNTS.ToAccessionString());
            Assert.Empty(AllendaleCv.SOFTWARE.GetRelation("is_a"));

            Assert.Equal("Trypsin", PsiMs.Trypsin.ToCvName());
            Assert.Equal("MS:1001251", PsiMs.Trypsin.ToAccessionString());
            Assert.Equal(new[] { 1001045 }, PsiMs.Trypsin.GetRelation("is_a").Select(r => r.Accession));
            var regex = (PsiMs)PsiMs.Trypsin.GetRelation("has_regexp").Single().Accession;
            Assert.Equal("(?<=[KR])(?!P)", regex.ToCvName());
            Assert.Equal("UO:0000221", Unit.Daltons.ToAccessionString());
            Assert.Equal("dalton", Unit.Daltons.ToCvName());
        }

        [Fact]
        public void AnEnumWithoutVocabularyFallsBackToD7AndItsMemberName()
        {
            // Without a vocabulary there is no prefix or colon, only the D7 number. A member with
            // no CvName falls back to its member name.
            Assert.Equal("0000042", NoVocabulary.FortyTwo.ToAccessionString());
            Assert.Equal("forty-two", NoVocabulary.FortyTwo.ToCvName());
            Assert.Equal("Plain", NoVocabulary.Plain.ToCvName());
            // Another numeric format can be passed in place of D7.
            Assert.Equal("42", NoVocabulary.FortyTwo.ToAccessionString("D"));
        }
    }
}
