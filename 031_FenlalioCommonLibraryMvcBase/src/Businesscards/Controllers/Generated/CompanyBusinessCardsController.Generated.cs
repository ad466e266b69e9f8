/*
 * Lazily builds the view elements that show a company business card's country and division,
 * category, VAT number and DUNS number, plus line breaks and a VAT container div. Each Initialize
 * method creates its element only while the backing field is null, so repeated calls keep the
 * first instance. Parent links come from container fields such as
 * _divBusinessCardCountryAndCategory and _tblCardsTableTrCardTdCompanyData, so those should be
 * assigned before these methods run. Visibility is read live through delegates over Model.Card and
 * Model.CardType, while each data-sentencevalues attribute is a snapshot of the model taken when
 * the element is created.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
    {
        /// <summary>
        /// Builds the span that shows country and division as one line, for example "Spain" and
        /// "Madrid" giving "Spain | Madrid".
        /// </summary>
        public virtual void InitializeCountryAndDivisionElement()
        {
            // The null guard makes later calls no-ops, so model changes after the first call do
            // not rebuild the span.
            if (_spnCountryAndDivision == null)
            {
                // One wrapper instance is shared by HelpText and Title, while Text gets its own
                // wrapper with the same format and values.
                var _spnCountryAndDivisionHelpTextSentence = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} | {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        Model.Card.Value.CountryDescription,
                        Model.Card.Value.CountryDivision
                    })
                };
                _spnCountryAndDivision = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnCountryAndDivision")
                {
                    Controller = this,
                    Id = "spnCountryAndDivision",
                    CssClass = "BusinessCardText",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Runs whenever visibility is asked for, so the span is hidden if either
                        // the country or the division value is missing at that moment.
                        return Model.Card.Value.CountryDescription.HasValue && Model.Card.Value.CountryDivision.HasValue;
                    }),
                    ParentElement = _divBusinessCardCountryAndCategory,
                    HelpText = _spnCountryAndDivisionHelpTextSentence,
                    Title = _spnCountryAndDivisionHelpTextSentence,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0} | {1}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            Model.Card.Value.CountryDescription,
                            Model.Card.Value.CountryDivision
                        })
                    }
                };
                if (_spnCountryAndDivision.Text is StringFormatValueWrapper)
                {
                    // One entry per format placeholder, in placeholder order, holding the raw
                    // value or an empty string when it is missing, with translatedSentence left
                    // empty.
                    var SentenceValues = new List<object> {new
                    {
                        translatedSentence = string.Empty,
                        value = Model.Card.Value.CountryDescription.HasValue ? Model.Card.Value.CountryDescription.Value.ToString() : string.Empty
                    }, new
                    {
                        translatedSentence = string.Empty,
                        value = Model.Card.Value.CountryDivision.HasValue ? Model.Card.Value.CountryDivision.Value.ToString() : string.Empty
                    } };
                    // The entries are serialized into the element's data-sentencevalues attribute,
                    // fixed at the values present during initialization.
                    _spnCountryAndDivision.Attributes["data-sentencevalues"] = SentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Builds the category span with a five-unit left padding, and unlike the other spans it is
        /// created without a translation key.
        /// </summary>
        public virtual void InitializeCategoryElement()
        {
            if (_spnCategory == null)
            {
                _spnCategory = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnCategory",
                    CssClass = "BusinessCardCategory",
                    PaddingLeft = new Unit("5"),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.Card.Value.CategoryDescription.HasValue;
                    }),
                    ParentElement = _divBusinessCardCountryAndCategory
                };
                // Text is the category wrapper itself only when both the card and its category
                // description have values, otherwise null.
                _spnCategory.Text = Model.Card.HasValue && Model.Card.Value.CategoryDescription.HasValue ? Model.Card.Value.CategoryDescription : null;
                // A null Text fails this type test, so no attribute is written, and a plain
                // category value that is not a format wrapper is skipped the same way.
                if (_spnCategory.Text is StringFormatValueWrapper)
                {
                    var SentenceValues = new List<object>();
                    var SentenceValue = _spnCategory.Text as StringFormatValueWrapper;
                    // Copies each placeholder value of the format wrapper, turning a missing value
                    // into an empty string so the entry list matches the placeholder count.
                    foreach (var value in SentenceValue.Values)
                    {
                        SentenceValues.Add(new { translatedSentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnCategory.Attributes["data-sentencevalues"] = SentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Adds a line break inside the country and category container.
        /// </summary>
        public virtual void InitializeBusinessCardCountryAndCategorybr1Element()
        {
            if (_divBusinessCardCountryAndCategoryBrkbr1 == null)
            {
                _divBusinessCardCountryAndCategoryBrkbr1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divBusinessCardCountryAndCategory_brkbr1",
                    ParentElement = _divBusinessCardCountryAndCategory
                };
            }
        }
        /// <summary>
        /// Builds the VAT container, shown only when a VAT value exists and the card type is
        /// neither RequestViewBusinessCard nor RequestCompanyMembership.
        /// </summary>
        public virtual void InitializeBusinessCardVATElement()
        {
            if (_divBusinessCardVAT == null)
            {
                _divBusinessCardVAT = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBusinessCardVAT",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.Card.Value.VAT.HasValue &&
                            !Model.CardType.Value.Equals(CardTypeDataContract.RequestViewBusinessCard) &&
                            !Model.CardType.Value.Equals(CardTypeDataContract.RequestCompanyMembership);
                    }),
                    ParentElement = _tblCardsTableTrCardTdCompanyData,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The div is assigned first so the child span and break line pick it up as their
                // ParentElement, and the Add calls put the span before the break line in the child
                // collection.
                InitializeCompanyVATElement();
                _divBusinessCardVAT.ChildElements.Add(_spnCompanyVAT);
                InitializeBusinessCardVATbr1Element();
                _divBusinessCardVAT.ChildElements.Add(_divBusinessCardVATBrkbr1);
            }
        }
        /// <summary>
        /// Builds the span that shows the fiscal-id label followed by a space and the VAT value.
        /// </summary>
        public virtual void InitializeCompanyVATElement()
        {
            if (_spnCompanyVAT == null)
            {
                // The label placeholder uses the sentence's DefaultValue directly, so help text
                // and title show the default label rather than a translated one.
                var _spnCompanyVATHelpTextSentence = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        CommonLibrarySentences.BusinessCardsMessages.FiscalId.DefaultValue,
                        Model.Card.Value.VAT
                    })
                };
                _spnCompanyVAT = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnCompanyVAT")
                {
                    Controller = this,
                    Id = "spnCompanyVAT",
                    CssClass = "BusinessCardText",
                    ParentElement = _divBusinessCardVAT,
                    HelpText = _spnCompanyVATHelpTextSentence,
                    Title = _spnCompanyVATHelpTextSentence,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0} {1}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            CommonLibrarySentences.BusinessCardsMessages.FiscalId.DefaultValue,
                            Model.Card.Value.VAT
                        })
                    }
                };
                if (_spnCompanyVAT.Text is StringFormatValueWrapper)
                {
                    // The label entry takes its value from a TranslatorValueWrapper configured
                    // with the FiscalId screen code, the MVC scope and the default text, read once
                    // at this point.
                    var SentenceValues = new List<object> {new
                    {
                        translatedSentence = string.Empty,
                        value = new TranslatorValueWrapper()
                        {
                            ScreenCode = CommonLibrarySentences.BusinessCardsMessages.FiscalId.ScreenCode,
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MVC,
                            DefaultValue = CommonLibrarySentences.BusinessCardsMessages.FiscalId.DefaultValue
                        }.Value
                    }, new
                    {
                        translatedSentence = string.Empty,
                        value = Model.Card.Value.VAT.HasValue ? Model.Card.Value.VAT.Value.ToString() : string.Empty
                    } };
                    // The serialized pair is stored as data-sentencevalues, one entry per
                    // placeholder in the "{0} {1}" format.
                    _spnCompanyVAT.Attributes["data-sentencevalues"] = SentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        /// <summary>
        /// Adds a line break inside the VAT container, below the VAT span.
        /// </summary>
        public virtual void InitializeBusinessCardVATbr1Element()
        {
            if (_divBusinessCardVATBrkbr1 == null)
            {
                _divBusinessCardVATBrkbr1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divBusinessCardVAT_brkbr1",
                    ParentElement = _divBusinessCardVAT
                };
            }
        }
        /// <summary>
        /// Builds the DUNS span, whose format begins with " | " so it reads as a continuation of
        /// the preceding company data, for example " | &lt;label&gt; 123456789".
        /// </summary>
        public virtual void InitializeDUNSElement()
        {
            if (_spnDUNS == null)
            {
                // As with VAT, help text and title use the untranslated DUNS default label.
                var _spnDUNSHelpTextSentence = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(" | {0} {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        CommonLibrarySentences.BusinessCardsMessages.DUNS.DefaultValue,
                        Model.Card.Value.DUNS
                    })
                };
                _spnDUNS = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnDUNS")
                {
                    Controller = this,
                    Id = "spnDUNS",
                    CssClass = "BusinessCardText",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only when a DUNS value exists and the card type equals ANCP.
                        return Model.Card.Value.DUNS.HasValue && Model.CardType.Value.Equals(CardTypeDataContract.ANCP);
                    }),
                    ParentElement = _tblCardsTableTrCardTdCompanyData,
                    HelpText = _spnDUNSHelpTextSentence,
                    Title = _spnDUNSHelpTextSentence,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper(" | {0} {1}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            CommonLibrarySentences.BusinessCardsMessages.DUNS.DefaultValue,
                            Model.Card.Value.DUNS
                        })
                    }
                };
                if (_spnDUNS.Text is StringFormatValueWrapper)
                {
                    // The label entry is taken from a TranslatorValueWrapper built from the DUNS
                    // screen code, the MVC scope and the default text, and the value entry falls
                    // back to an empty string.
                    var SentenceValues = new List<object> {new
                    {
                        translatedSentence = string.Empty,
                        value = new TranslatorValueWrapper()
                        {
                            ScreenCode = CommonLibrarySentences.BusinessCardsMessages.DUNS.ScreenCode,
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MVC,
                            DefaultValue = CommonLibrarySentences.BusinessCardsMessages.DUNS.DefaultValue
                        }.Value
                    }, new
                    {
                        translatedSentence = string.Empty,
                        value = Model.Card.Value.DUNS.HasValue ? Model.Card.Value.DUNS.Value.ToString() : string.Empty
                    } };
                    // The entries are serialized into data-sentencevalues, one per placeholder,
                    // fixed at the values present during initialization.
                    _spnDUNS.Attributes["data-sentencevalues"] = SentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
    }
}
