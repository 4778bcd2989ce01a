/*
 * Matches a string against a pattern in which '?' stands for exactly one character and '*' for any
 * run of characters, including none. The method first records which wildcard kinds occur and picks
 * one of four strategies: plain equality, position-by-position comparison, or, when '*' is
 * present, anchoring the parts before the first and after the last '*' and then searching the
 * remaining pieces inside the middle of the text. A second overload lower-cases both strings
 * before delegating, giving a case-insensitive match.
 */
using System;
using System.Collections.Generic;



namespace DirectoryTool.Compare
{
    /// <summary>
    /// Provides methods to compare for wildcard match.
    /// </summary>
    public static class WildcardMatch
    {
        private const char ValueWildcard = '?';
        private const char MultipleValueWildcard = '*';

        /// <summary>
        /// Determines whether or not a specified string matches a wildcard expression.
        /// </summary>
        /// <param name="text">Specified string to check.</param>
        /// <param name="wildcardString">Wildcard expression.</param>
        public static bool EqualsWildcard(this string text, string wildcardString)
        {
            bool returnBool = true;
            // Flags: 1 is added if the pattern contains '?', 2 if it contains '*'; each loop
            // breaks at its first hit, so the value stays within 0–3 and selects the switch case
            // below.
            byte i = 0;
            char[] text_txt;
            char[] txt;
            char[] wildcard_txt;
            char[] innerWildcard_txt;
            // Search position inside txt; it only moves forward, so keywords must occur in order
            // and cannot overlap.
            int lastIndex = 0;
            // Length of the literal prefix before the first '*'.
            int firstWildDetectIndex = 0;
            // Length of the literal suffix after the last '*'.
            int lastWildDetectIndex = 0;
            // Start of the keyword currently being collected from innerWildcard_txt.
            int nextIterateIndex = 0;
            // Literal pieces found between consecutive stars, stored reversed and in the order of
            // the reversed middle.
            List<char[]> or_txt = new List<char[]>();

            // Null on either side gives a non-match instead of an exception.
            if (text == null || wildcardString == null)
            { return false; }
            
            // set char[] 
            text_txt = text.ToCharArray();
            wildcard_txt = wildcardString.ToCharArray();
           
            // wildcard check
            for (int j = 0; j < wildcard_txt.Length; j++)
            {
                if (wildcard_txt[j] == ValueWildcard)
                {
                    i += 1;
                    break;
                }
            }
            for (int j = 0; j < wildcard_txt.Length; j++)
            {
                if (wildcard_txt[j] == MultipleValueWildcard)
                {
                    i += 2;
                    break;
                }
            }

            // Without '*' a match needs equal lengths, since '?' consumes exactly one character;
            // "ab?" fails against "abcd" before any character is compared.
            if ((i == 0 || i == 1) && (text_txt.Length != wildcard_txt.Length))
            {
                return false;
            }

            switch (i)
            {
                // String == is an ordinal comparison.
                case 0: returnBool = text == wildcardString; break;
                case 1:
                    // Lengths are already equal, so j indexes both arrays; the loop continues
                    // after a mismatch, but the result stays false.
                    for (int j = 0; j < text.Length; j++)
                    {
                        if (!(text_txt[j] == wildcard_txt[j]) && !(wildcard_txt[j] == ValueWildcard))
                        { returnBool = false; }
                    }
                    break;
                case 2:

                    // not wildcards at first
                    for (int j = 0; j < wildcard_txt.Length; j++)
                    {
                        if (!(wildcard_txt[j] == MultipleValueWildcard))
                        {
                            if (j >= text_txt.Length || !(wildcard_txt[j] == text_txt[j]))
                            { return false; }
                        }
                        else
                        { // to wildcards
                            // Every pattern character before the first '*' has been checked
                            // against the start of the text; for "a*b*c" this is 1.
                            firstWildDetectIndex = j;
                            break;
                        }

                    }

                    // not wildcards at last
                    for (int j = 0; j < wildcard_txt.Length; j++)
                    {
                        // Walks the pattern from its end, comparing against the text's last
                        // characters; the j >= length test keeps the text index from going
                        // negative.
                        if (!(wildcard_txt[wildcard_txt.Length - 1 - j] == MultipleValueWildcard))
                        {
                            if (j >= text_txt.Length || !(wildcard_txt[wildcard_txt.Length - 1 - j] == text_txt[text_txt.Length - 1 - j]))
                            { return false; }
                        }
                        else
                        { // to wildcards
                            // Suffix length after the last '*', e.g. 1 for "a*b*c".
                            lastWildDetectIndex = j;
                            break;
                        }

                    }

                    // Prefix and suffix may not overlap in the text; "a*a" against "a" fails here
                    // because 1 < 1 + 1.
                    if (text_txt.Length < firstWildDetectIndex + lastWildDetectIndex)
                    { return false; }

                    // txt is the text between prefix and suffix, and innerWildcard_txt is the
                    // pattern from its first to its last '*' inclusive; both are filled back to
                    // front, so they hold those ranges reversed.
                    txt = new char[text_txt.Length - firstWildDetectIndex - lastWildDetectIndex];
                    innerWildcard_txt = new char[wildcard_txt.Length - firstWildDetectIndex - lastWildDetectIndex];

                    for (int j = 0; j < txt.Length; j++)
                    {
                        txt[j] = text_txt[text_txt.Length - (j + 1) - lastWildDetectIndex];
                    }

                    for (int j = 0; j < innerWildcard_txt.Length; j++)
                    {
                        innerWildcard_txt[j] = wildcard_txt[wildcard_txt.Length - (j + 1) - lastWildDetectIndex];
                    }

                    // set keywords
                    for (int j = 0; j < innerWildcard_txt.Length; j++)
                    {
                        // Since the reversed middle starts and ends with '*', each piece is closed
                        // by a following star; the j - nextIterateIndex > 0 test skips the empty
                        // pieces between adjacent stars such as "**".
                        if (innerWildcard_txt[j] == MultipleValueWildcard)
                        {
                            if (j - nextIterateIndex > 0)
                            {
                                char[] keyword_txt = new char[j - nextIterateIndex];

                                for (int k = 0; k < keyword_txt.Length; k++)
                                {
                                    keyword_txt[k] = innerWildcard_txt[nextIterateIndex + k];
                                }

                                or_txt.Add(keyword_txt);
                            }
                            nextIterateIndex = j + 1;
                        }
                    }

                    // check
                    for (int j = 0; j < or_txt.Count; j++)
                    {
                        // Keywords and txt are both reversed, so this left-to-right search places
                        // the pieces from the end of the middle backward. The bound below keeps
                        // lastIndex + keyword length within txt and fails as soon as the keyword
                        // can no longer fit.
                        for (int k = 0; k < or_txt[j].Length; k++)
                        {
                            if (or_txt[j].Length - 1 - k > txt.Length - 1 - lastIndex)
                            {
                                return false;
                            }

                            // On a mismatch the keyword start moves one place right and k becomes
                            // -1, so the loop increment restarts the comparison at the keyword's
                            // first character.
                            if (!(or_txt[j][k] == txt[lastIndex + k]))
                            {
                                lastIndex += 1;
                                k = -1;
                            }
                            else
                            {
                                if (k == or_txt[j].Length - 1)
                                {
                                    // After a full match the search resumes just past the keyword.
                                    // Tracing "a*b*c" against "axbyc": txt is "ybx", the only
                                    // keyword is "b", which fails at index 0 and matches at 1, and
                                    // lastIndex ends at 2, so the result is true.
                                    lastIndex += or_txt[j].Length;
                                }
                            }
                        }
                    }
                    break;
                // Same steps as case 2, except that a '?' in the prefix, the suffix or a keyword
                // accepts any text character at that position.
                case 3:
                    // not wildcards at first
                    for (int j = 0; j < wildcard_txt.Length; j++)
                    {
                        if (!(wildcard_txt[j] == MultipleValueWildcard))
                        {
                            if (j >= text_txt.Length || (!(wildcard_txt[j] == text_txt[j]) && !(wildcard_txt[j] == ValueWildcard)))
                            { return false; }
                        }
                        else
                        { // to wildcards
                            firstWildDetectIndex = j;
                            break;
                        }

                    }

                    // not wildcards at last
                    for (int j = 0; j < wildcard_txt.Length; j++)
                    {
                        if (!(wildcard_txt[wildcard_txt.Length - 1 - j] == MultipleValueWildcard))
                        {
                            if (j >= text_txt.Length || (!(wildcard_txt[wildcard_txt.Length - 1 - j] == text_txt[text_txt.Length - 1 - j]) && !(wildcard_txt[wildcard_txt.Length - 1 - j] == ValueWildcard)))
                            { return false; }
                        }
                        else
                        { // to wildcards
                            lastWildDetectIndex = j;
                            break;
                        }

                    }

                    if (text_txt.Length < firstWildDetectIndex + lastWildDetectIndex)
                    { return false; }

                    txt = new char[text_txt.Length - firstWildDetectIndex - lastWildDetectIndex];
                    innerWildcard_txt = new char[wildcard_txt.Length - firstWildDetectIndex - lastWildDetectIndex];

                    for (int j = 0; j < txt.Length; j++)
                    {
                        txt[j] = text_txt[text_txt.Length - (j + 1) - lastWildDetectIndex];
                    }

                    for (int j = 0; j < innerWildcard_txt.Length; j++)
                    {
                        innerWildcard_txt[j] = wildcard_txt[wildcard_txt.Length - (j + 1) - lastWildDetectIndex];
                    }


                    // set keywords
                    for (int j = 0; j < innerWildcard_txt.Length; j++)
                    {
                        if (innerWildcard_txt[j] == MultipleValueWildcard)
                        {
                            if (j - nextIterateIndex > 0)
                            {
                                char[] keyword_txt = new char[j - nextIterateIndex];

                                for (int k = 0; k < keyword_txt.Length; k++)
                                {
                                    keyword_txt[k] = innerWildcard_txt[nextIterateIndex + k];
                                }

                                or_txt.Add(keyword_txt);
                            }
                            nextIterateIndex = j + 1;
                        }
                    }

                    // check
                    for (int j = 0; j < or_txt.Count; j++)
                    {
                        for (int k = 0; k < or_txt[j].Length; k++)
                        {
                            if (or_txt[j].Length - 1 - k > txt.Length - 1 - lastIndex)
                            {
                                return false;
                            }

                            // A '?' inside a keyword matches any character of txt, so only literal
                            // characters can force the search to shift.
                            if (!(or_txt[j][k] == ValueWildcard) && !(or_txt[j][k] == txt[lastIndex + k]))
                            {
                                lastIndex += 1;
                                k = -1;
                            }
                            else
                            {
                                if (k == or_txt[j].Length - 1)
                                {
                                    lastIndex += or_txt[j].Length;
                                }
                            }
                        }
                    }
                    break;
            }

            // Cases 2 and 3 reach here with true whenever no early return fired; cases 0 and 1
            // return their computed value.
            return returnBool;
        }

        /// <summary>
        /// Determines whether or not a specified string matches a wildcard expression.
        /// </summary>
        /// <param name="text">Specified string to check.</param>
        /// <param name="wildcardString">Wildcard expression.</param>
        /// <param name="ignoreCase">If true, not case-sensitivity.</param> 
        public static bool EqualsWildcard(this string text, string wildcardString, bool ignoreCase)
        {
            if (ignoreCase)
            {
                // Both strings are lowered with the current culture before the ordinary match;
                // they must be non-null here because ToLower runs before the other overload's null
                // check.
                return text.ToLower().EqualsWildcard(wildcardString.ToLower());
            }
            else
            {
                return text.EqualsWildcard(wildcardString);
            }
        }
    }
}
