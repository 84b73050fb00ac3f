#pragma warning disable
namespace System.Text.RegularExpressions.Generated
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.37416")]
    internal sealed class SpecialTokenRegex : global::System.Text.RegularExpressions.Regex
    {
        /// <summary>Cached, thread-safe singleton instance.</summary>
        internal static readonly SpecialTokenRegex Instance = new();

        private SpecialTokenRegex()
        {
            pattern = "(<\\|endoftext\\|>|<\\|endofprompt\\|>)";
            roptions = global::System.Text.RegularExpressions.RegexOptions.None;
            ValidateMatchTimeout(global::System.Text.RegularExpressions.Generated.RegexSupport.s_defaultTimeout);
            internalMatchTimeout = global::System.Text.RegularExpressions.Generated.RegexSupport.s_defaultTimeout;
            factory = new RunnerFactory();
            // Two capture slots are needed, one for the whole match and one for the single
            // parenthesized group.
            capsize = 2;
        }

        /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
        private sealed class RunnerFactory : global::System.Text.RegularExpressions.RegexRunnerFactory
        {
            protected override global::System.Text.RegularExpressions.RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides methods that implement the custom regex logic.</summary>
            private sealed class Runner : global::System.Text.RegularExpressions.RegexRunner
            {
                protected override void Scan(global::System.ReadOnlySpan<char> inputSpan)
                {
                    // A candidate from the prefix search may still fail, as in "<|endofx". Scan
                    // then moves one character forward and searches again, and it stops at the end
                    // of the input.
                    while (TryFindNextPossibleStartingPosition(inputSpan) &&
                           !TryMatchAtCurrentPosition(inputSpan) &&
                           runtextpos != inputSpan.Length)
                    {
                        runtextpos++;
                        // This is only true when an AppContext default timeout is configured, so
                        // untimed scans skip the check.
                        if (global::System.Text.RegularExpressions.Generated.RegexSupport.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Advances to the next possible start position of a successful match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns><see langword="true"/> if a possible match was found; <see langword="false"/> if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(global::System.ReadOnlySpan<char> inputSpan)
                {
                    // Search for the next occurrence of the common literal prefix
                    int pos = runtextpos;
                    // 13 is the length of "<|endoftext|>", the shorter of the two tokens, so a
                    // start closer than 13 characters to the end can never match.
                    if (pos <= inputSpan.Length - 13)
                    {
                        // Both tokens begin with the same seven characters "<|endof", so an
                        // ordinal search for that prefix skips everything that cannot start a
                        // match.
                        int i = System.MemoryExtensions.IndexOfAny(inputSpan.Slice(pos), global::System.Text.RegularExpressions.Generated.RegexSupport.s_indexOfString_2DD74A343066C516C479F75D4D1EA7F482704131C88B89B932204D852703B210); // "\u003C|endof"
                        if (i >= 0)
                        {
                            runtextpos = pos + i;
                            return true;
                        }
                    }

                    // Parking the position at the end tells Scan that no further match exists.
                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Attempts to match the regular expression starting at the current position.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns><see langword="true"/> if the regular expression matched; <see langword="false"/> otherwise.</returns>
                private bool TryMatchAtCurrentPosition(global::System.ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    int originalruntextpos = pos;
                    int capture_starting_pos = 0;
                    global::System.ReadOnlySpan<char> slice = inputSpan.Slice(pos);
                    capture_starting_pos = pos;
                    // (<\|endoftext\|>|<\|endofprompt\|>)
                    if (!System.MemoryExtensions.StartsWith(slice, "<|endof"))
                    {
                        // Nothing has been captured yet on this path, so resetting to height 0
                        // leaves the stack unchanged.
                        EmptyStackIfNeeded(0);
                        return false; // The input didn't match.
                    }
                    // The StartsWith check guarantees only seven characters, and the next line
                    // reads index 7.
                    if (slice.Length < 8)
                    {
                        EmptyStackIfNeeded(0);
                        return false; // The input didn't match.
                    }
                    // The character after the shared prefix selects the alternative: 't' continues
                    // "endoftext" and 'p' continues "endofprompt".
                    char ch = slice[7];
                    if (ch == 't')
                    {
                        // ext|>
                        if (!System.MemoryExtensions.StartsWith(slice.Slice(8), "ext|>"))
                        {
                            EmptyStackIfNeeded(0);
                            return false; // The input didn't match.
                        }
                        // The full length of "<|endoftext|>" is 7 prefix characters plus 't' plus
                        // "ext|>", which is 13.
                        pos += 13;
                    }
                    else if (ch == 'p')
                    {
                        // rompt|>
                        if (!System.MemoryExtensions.StartsWith(slice.Slice(8), "rompt|>"))
                        {
                            EmptyStackIfNeeded(0);
                            return false; // The input didn't match.
                        }
                        // The full length of "<|endofprompt|>" is 7 prefix characters plus 'p'
                        // plus "rompt|>", which is 15.
                        pos += 15;
                    }
                    else
                    {
                        EmptyStackIfNeeded(0);
                        return false; // The input didn't match.
                    }

                    // The whole pattern is one group, so group 1 and the overall match (group 0)
                    // cover the same span.
                    Capture(1, capture_starting_pos, pos);
                    // The next Scan resumes right after this token, so matches never overlap.
                    runtextpos = pos;
                    Capture(0, originalruntextpos, pos);
                    return true;
                }

                /// <summary>Pops values from the backtracking stack until the stack is at the specified target height.</summary>
                /// <param name="capturePosition">The target height to which the stack should be reset.</param>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                private void EmptyStackIfNeeded(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.37416")]
    internal static class RegexSupport
    {
        /// <summary>The default timeout for the regular expressions.</summary>
        internal static readonly global::System.TimeSpan s_defaultTimeout = InitDefaultRegexTimeout();

        private static global::System.TimeSpan InitDefaultRegexTimeout()
        {
            // A missing REGEX_DEFAULT_MATCH_TIMEOUT setting, or one that is not a TimeSpan, means
            // no timeout.
            object? data = global::System.AppContext.GetData("REGEX_DEFAULT_MATCH_TIMEOUT");
            return data is TimeSpan timeout ? timeout : global::System.Text.RegularExpressions.Regex.InfiniteMatchTimeout;
        }

        /// <summary>Whether the default timeout is <see cref="global::System.Text.RegularExpressions.Regex.InfiniteMatchTimeout"/> (meaning no timeout).</summary>
        internal static readonly bool s_hasTimeout = s_defaultTimeout != global::System.Text.RegularExpressions.Regex.InfiniteMatchTimeout;

        /// <summary>Pushes a frame with 1 32-bit value onto the backtracking stack.</summary>
        /// <param name="stack">The backtracking stack.</param>
        /// <param name="pos">The current position in the stack.</param>
        /// <param name="arg0">The first 32-bit value to store.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static void StackPush(ref int[] stack, ref int pos, int arg0)
        {
            int[] s = stack;
            int p = pos;
            if ((uint)p < s.Length)
            {
                s[p] = arg0;
                pos = p + 1;
            }
            else
            {
                GrowStackAndPush(ref stack, ref pos, arg0);
            }
        }

        /// <summary>Slow path for <see cref="StackPush(ref int[], ref int, int)"/>.</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GrowStackAndPush(ref int[] stack, ref int pos, int arg0)
        {
            global::System.Array.Resize(ref stack, pos * 2);
            StackPush(ref stack, ref pos, arg0);
        }

        /// <summary><c><![CDATA[(<\|endoftext\|>|<\|endofprompt\|>)]]></c></summary>
        internal static readonly global::System.Buffers.SearchValues<string> s_indexOfString_2DD74A343066C516C479F75D4D1EA7F482704131C88B89B932204D852703B210 = global::System.Buffers.SearchValues.Create(["<|endof"], global::System.StringComparison.Ordinal);
    }
}
