/*
 * Fixed catalogue of supported languages. Each entry ties a display name to a .NET culture name,
 * an SdlName code, a YouTubeName code and a numeric LanguageCode. Instances exist only in the
 * static list, because the constructor is private and the setters are private. Callers look an
 * entry up by culture or by SdlName, or list them all. SetApplicationLanguage applies an entry's
 * culture to the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Common.Model
{
    public sealed class Language_t
    {
        /// <summary>
        /// The shared catalogue, built once. Its declaration order is the order AllLanguages
        /// yields. Culture values and SdlName values are each distinct across the entries, so each
        /// lookup matches at most one entry.
        /// </summary>
        static List<Language_t> theLanguages = new List<Language_t>
        {
            new Language_t {Name = "Chinese (Simplified)", Culture = "zh-Hans", SdlName = "ZH-CN", YouTubeName = "zh-TW", LanguageCode=2052},
            new Language_t {Name = "Chinese (Traditional)", Culture = "zh-Hant", SdlName = "ZH-TW", YouTubeName = "zh-TW", LanguageCode=1028},
            new Language_t {Name = "Croatian", Culture = "hr", SdlName = "HR", YouTubeName = "hr-HR", LanguageCode=1050},
            new Language_t {Name = "Czech", Culture = "cs", SdlName = "CS", YouTubeName = "cs-CZ", LanguageCode=1029},
            new Language_t {Name = "Danish", Culture = "da", SdlName = "DA", YouTubeName = "da-DK", LanguageCode=1030},
            new Language_t {Name = "Dutch", Culture = "nl", SdlName = "NL", YouTubeName = "nl-NL", LanguageCode=1043},
            new Language_t {Name = "German", Culture = "de", SdlName = "DE", YouTubeName = "de-DE", LanguageCode=1031},
            new Language_t {Name = "Greek", Culture = "el", SdlName = "EL", YouTubeName = "el-GR", LanguageCode=1032},
            new Language_t {Name = "English", Culture = "en", SdlName = "EN-US", YouTubeName = "en-US", LanguageCode=1033},
            new Language_t {Name = "Finnish", Culture = "fi", SdlName = "FI", YouTubeName = "fi-FI", LanguageCode=1035},
            new Language_t {Name = "French", Culture = "fr", SdlName = "FR", YouTubeName = "fr-FR", LanguageCode=1036},
            new Language_t {Name = "Hungarian", Culture = "hu", SdlName = "HU", YouTubeName = "hu-HU", LanguageCode=1038},
            new Language_t {Name = "Indonesian", Culture = "id", SdlName = "IN", YouTubeName = "id", LanguageCode=1057},
            new Language_t {Name = "Italian", Culture = "it", SdlName = "IT", YouTubeName = "it-IT", LanguageCode=1040},
            new Language_t {Name = "Japanese", Culture = "ja", SdlName = "JA", YouTubeName = "ja-JP", LanguageCode=1041},
            new Language_t {Name = "Korean", Culture = "ko", SdlName = "KO", YouTubeName = "ko-KR", LanguageCode=1042},
            new Language_t {Name = "Malaysian", Culture = "ms", SdlName = "MS-MY", YouTubeName = "ms-MY", LanguageCode=1086},
            new Language_t {Name = "Norwegian", Culture = "nb-NO", SdlName = "NO-NO", YouTubeName = "nb-NO", LanguageCode=1044},
            new Language_t {Name = "Polish", Culture = "pl", SdlName = "PL", YouTubeName = "pl-PL", LanguageCode=1045},
            new Language_t {Name = "Portuguese (Brazil)", Culture = "pt", SdlName = "PT-BR", YouTubeName = "pt-BR", LanguageCode=1046},
            new Language_t {Name = "Portuguese (Portugal)", Culture = "pt-PT", SdlName = "PT", YouTubeName = "pt-PT", LanguageCode=2070},
            new Language_t {Name = "Russian", Culture = "ru", SdlName = "RU", YouTubeName = "ru-RU", LanguageCode=1049},
            new Language_t {Name = "Slovak", Culture = "sk", SdlName = "SK", YouTubeName = "sk-SK", LanguageCode=1051},
            new Language_t {Name = "Slovenian", Culture = "sl", SdlName = "SL", YouTubeName = "sl-SI", LanguageCode=1060},
            new Language_t {Name = "Spanish", Culture = "es", SdlName = "ES-XM", YouTubeName = "es-MX", LanguageCode=1034},
            new Language_t {Name = "Swedish", Culture = "sv-SE", SdlName = "SV", YouTubeName = "sv-SE", LanguageCode=1053},
            new Language_t {Name = "Thai", Culture = "th", SdlName = "TH", YouTubeName = "th-TH", LanguageCode=1054},
            new Language_t {Name = "Turkish", Culture = "tr", SdlName = "TR", YouTubeName = "en-US", LanguageCode=1055},
            new Language_t {Name = "Ukrainian", Culture = "uk", SdlName = "UK", YouTubeName = "uk-UA", LanguageCode=1058},
        };

        private Language_t()
        {
         
        }

        public string Name { get; private set; }
        public string Culture { get; private set; }
        public string SdlName { get; private set; }
        public string YouTubeName { get; private set; }
        /// <summary>
        /// A 16-bit numeric language identifier; for example, English is 1033.
        /// </summary>
        public UInt16 LanguageCode { get; private set; }

        /// <summary>
        /// Returns the display name, so list controls bound straight to these objects show the
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Exact, case-sensitive match against Culture: "en" finds English, while "EN" or "en-US"
        /// return null. A null argument also returns null, because no entry's Culture equals null.
        /// </summary>
        public static Language_t FromCulture(string aCulture)
        {
            return AllLanguages().FirstOrDefault(theLang => theLang.Culture.Equals(aCulture));
        }

        /// <summary>
        /// Exact, case-sensitive match against SdlName, which differs from Culture for many
        /// entries; for example, "PT" gives Portuguese (Portugal), whose Culture is "pt-PT".
        /// </summary>
        public static Language_t FromSdlCode(string aSdlCode)
        {
            return AllLanguages().FirstOrDefault(theLang => theLang.SdlName.Equals(aSdlCode));
        }

        /// <summary>
        /// Changes only the calling thread's formatting and resource cultures, so other threads
        /// keep their own. Null is ignored. A culture name the system does not know makes
        /// CultureInfo throw CultureNotFoundException.
        /// </summary>
        public static void SetApplicationLanguage(Language_t aLanguage)
        {
            if (aLanguage != null)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(aLanguage.Culture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(aLanguage.Culture);
            }
        }

        /// <summary>
        /// Hands out the same static list, typed as IEnumerable, rather than a copy.
        /// </summary>
        public static IEnumerable<Language_t> AllLanguages()
        {
            return theLanguages;
        }
    }
}
