/*
 * Translates a sentence word by word using ReportUtil's cached translations. Tokens come from
 * splitting on single spaces, and each output word is followed by a space, so the result ends with
 * one.
 */
using System;

namespace VellaRio.syreToReport.ReportSource
{
    public class TranslationHelper
    {
        static string[] numbers = new string[] { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen" };
        public static string ReadNumber(int n) 
        {
            if(n >= 0 && n < numbers.Length)
            {
                return numbers[n];
            }
            return n.ToString();
        }
        public static string TranslateSentence(string sentence, string language)
        {
            string[] splits = sentence.Split(' ');
            string result = "";
            foreach (string split in splits)
            {
                try
                {
                    // Integers become English words before translation: "2" gives "two". Numbers
                    // of 14 or more, and negatives, stay as digits.
                    int n = int.Parse(split.Trim());
                    result += ReportUtil.GetTranslations(ReadNumber(n), language) + " ";
                    continue;
                }catch
                {

                }
                string word = split.Trim();
                string translated = ReportUtil.GetTranslations(word, language);
            
                if (translated == word)
                {
                    // On a miss, a trailing s is dropped and the word is looked up again:
                    // "tablets" falls back to the translation of "tablet", or to "tablet" itself
                    // if that is missing too.
                    if (word.EndsWith("s"))
                    {
                        word = word.Substring(0, word.Length - 1);
                        translated = ReportUtil.GetTranslations(word, language);
                    }
                }
                
                result += translated + " ";
            }
            return result;
        }
    }
}
