/*
 * Parses case-sensitive names or numbers into WordListType; null or unparseable text yields
 * Undefined.
 */
using System;

namespace Common.Interfaces.Enums
{
    public static class WordListTypeExtensions
    {
        public static WordListType Parse(this string value)
        {
            return Enum.TryParse<WordListType>(value, out WordListType result) ? result : WordListType.Undefined;
        }
    }
}
