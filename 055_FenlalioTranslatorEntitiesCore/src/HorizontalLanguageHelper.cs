/*
 * Builds horizontal languages, each a pairing of a vertical language with a horizontal scope whose
 * code is the two codes joined. Both list methods pair one side with every item of the other and
 * call GenerateHorizontalLanguage. They keep only non-null results, meaning combinations whose
 * code is not yet in the language repository. The new languages are returned without being
 * persisted here.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    public class HorizontalLanguageHelper
    {
        public static EntityList<Language> GenerateHorizontalLanguagesByLanguage(ILanguage language, EntityList<HorizontalLanguage> allHorizontalLanguages)
        {
            EntityList<Language> generatedLanguages = new EntityList<Language>();

            // An empty list of horizontal languages gives an empty result.
            if (allHorizontalLanguages.Count > 0)
            {
                Language generatedLanguage;
                foreach (HorizontalLanguage horizontalLanguage in allHorizontalLanguages)
                {
                    generatedLanguage = GenerateHorizontalLanguage(language, horizontalLanguage);
                    if (generatedLanguage != null)
                    {
                        generatedLanguages.Add(generatedLanguage);
                    }
                }
            }

            return generatedLanguages;
        }

        public static EntityList<Language> GenerateHorizontalLanguagesByHorizontalLanguage(HorizontalLanguage horizontalLanguage, IList<ILanguage> allVerticalLanguages)
        {
            EntityList<Language> generatedLanguages = new EntityList<Language>();
            
            Language generatedLanguage;
            // Items are cast to GetVerticalLanguagesQueryResultSet, so every element of
            // allVerticalLanguages must be that type or the loop throws InvalidCastException.
            foreach (GetVerticalLanguagesQueryResultSet language in allVerticalLanguages)
            {
                generatedLanguage = GenerateHorizontalLanguage(language, horizontalLanguage);
                if (generatedLanguage != null)
                {
                    generatedLanguages.Add(generatedLanguage);
                }
            }

            return generatedLanguages;
        }

        public static Language GenerateHorizontalLanguage(ILanguage language, HorizontalLanguage horizontalLanguage) {
            Language horLanguage = null;

            // Codes are joined with no separator while names use a dash, e.g. "pt" and "Legal"
            // give code "ptLegal" and, for names Portuguese and Legal, name "Portuguese-Legal".
            string horLanguageCode = language.Code + horizontalLanguage.Code;

            if (Language.Repository.GetByCode(horLanguageCode) == null)
            {
                horLanguage = new Language();
                horLanguage.Code = horLanguageCode;
                horLanguage.Name = language.Name + "-" + horizontalLanguage.Name;
                horLanguage.Description = "Generated from language '" + language.Name + "' for the scope of '" + horizontalLanguage.Name + "'";

                // The source language becomes both fallback and parent, and the new language takes
                // its activation state from the source's BaseState.
                horLanguage.FallBackLanguageId = language.Id;
                horLanguage.ActivationState = language.BaseState;

                horLanguage.IsHorizontal = true;
                horLanguage.ParentLanguageId = language.Id;
            }

            return horLanguage;
        }
    }
}
