/*
 * Checks with xUnit that SpecialTokenRegex.Instance finds both special tokens in order with their
 * positions, and that empty text, a cut-off token or an unknown tag yields no match.
 */
using System.Linq;
using System.Text.RegularExpressions.Generated;
using Xunit;

namespace Tiktoken.Encodings.o200k.Tests
{
    public class SpecialTokenRegexTests
    {
        [Fact]
        public void FindsBothTokensInOrderAtTheirIndexes()
        {
            var matches = SpecialTokenRegex.Instance.Matches("Hello world<|endoftext|>How are you? <|endofprompt|> Fine.");

            // Index 11 is the length of "Hello world"; 37 is 11 plus the 13-character token plus
            // the 13 characters of "How are you? ".
            Assert.Equal(
                new[] { (11, "<|endoftext|>"), (37, "<|endofprompt|>") },
                matches.Select(m => (m.Index, m.Value)));
        }

        [Theory]
        [InlineData("")]
        [InlineData("<|endof")]
        [InlineData("say <|endofline|> now")]
        [InlineData("say <|endoftext now")]
        [InlineData("say <|endofprompt now")]
        public void RejectsNearMisses(string text)
        {
            Assert.DoesNotMatch(SpecialTokenRegex.Instance, text);
        }
    }
}
