/*
 * Renders a numeric box. When enabled it is an input element: its value attribute holds the number
 * formatted for the current culture, and it registers a numeric-box instruction with the
 * controller's JavaScript actions. When disabled it is a span whose text is the formatted number,
 * optionally wrapped in parentheses and followed by a currency code. Every formatting pass runs
 * SetDecimalPartDigits, then SetIntegerPartDigits, then SetValueCultureAndDataMaskFormat. The
 * order matters: with a positive MaxLength, the integer digits are MaxLength minus the decimal
 * digits just computed. Both digit counts, and for some formats MaxLength, are written back to the
 * element's fields on each pass.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewNumericBox : MVCViewTextBoxAutocomplete<INumericValueWrapper>
    {
        
        #region Private Properties

        /// <summary>
        /// These defaults (2 decimal digits, 9 integer digits) survive only while DecimalDigits,
        /// DataFormat and a positive MaxLength are all unset, because the Set methods otherwise
        /// overwrite them.
        /// </summary>
        private int? _decimalPartDigits = 2;        
        private int? _integerPartDigits = 9;
        /// <summary>
        /// The flag wrappers start as FALSE, and their setters turn null into FALSE. This lets
        /// CreateDataMask and WriteChildren read Value.Value without checking the wrapper for null.
        /// </summary>
        private BooleanValueWrapper _fixedDecimalDigits = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _allowNegativeNumber = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _useThousandSeparator = BooleanValueWrapper.FALSE;
        private MVCViewDataFormatEnum? _dataFormat = null;
        /// <summary>
        /// An explicit decimal-digit count from the caller. When it is set, it overrides the
        /// per-format default and is checked against DataFormat in SetDecimalPartDigits.
        /// </summary>
        private IValueWrapper<short?> _decimalDigits;
        /// <summary>
        /// Written after the number in the disabled display, and only when DataFormat is CURRENCY.
        /// </summary>
        private IValueWrapper<string> _currencyHtmlCode = null;
        private INumericValueWrapper _minValue = null;
        private INumericValueWrapper _maxValue = null;
        private BooleanValueWrapper _wrapValueWithParentesis = BooleanValueWrapper.FALSE;

        #endregion

        #region Protected Properties

        protected override string DefaultCssClass
        {
            get
            {
                return "FenlalioNumericBox";
            }
        }

        public override string PlaceHolderCssClass
        {
            get
            {
                return "FenlalioNumericBoxPlaceHolder";
            }
        }

        /// <summary>
        /// An enabled box is a self-contained input that carries its value as an attribute. A
        /// disabled box is a span, and WriteChildren writes the formatted value as its text.
        /// </summary>
        protected override string TagName
        {
            get
            {
                if (IsEnabled)
                {
                    return "input";
                }
                else
                {
                    return SPAN_TAG;
                }
            }
        }

        /// <summary>
        /// Only the disabled span has inner content. This matches the tag chosen in TagName.
        /// </summary>
        protected override bool HasChildren
        {
            get
            {
                return !IsEnabled;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null is mapped to FALSE, here and in the other boolean wrapper setters, so the field is
        /// never null.
        /// </summary>
        public BooleanValueWrapper UseThousandSeparator
        {
            get
            {
                return _useThousandSeparator;
            }
            set
            {
                if (value == null)
                {
                    _useThousandSeparator = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _useThousandSeparator = value;
                }
                    
            }
        }

        public BooleanValueWrapper AllowNegativeNumber
        {
            get
            {
                return _allowNegativeNumber;
            }
            set
            {
                if (value == null)
                {
                    _allowNegativeNumber = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _allowNegativeNumber = value;
                }
            }
        }

        public MVCViewDataFormatEnum? DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                _dataFormat = value;
            }
        }

        public IValueWrapper<short?> DecimalDigits
        {
            get
            {
                return _decimalDigits;
            }
            set
            {
                _decimalDigits = value;
            }
        }

        public IValueWrapper<string> CurrencyHtmlCode
        {
            get
            {
                return _currencyHtmlCode;
            }
            set
            {
                _currencyHtmlCode = value;
            }
        }

        public BooleanValueWrapper FixedDecimalDigits
        {
            get
            {
                return _fixedDecimalDigits;
            }
            set
            {
                if (value == null)
                {
                    _fixedDecimalDigits = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _fixedDecimalDigits = value;
                }
            }
        }

        public INumericValueWrapper MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        public INumericValueWrapper MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// SetDecimalPartDigits overwrites this whenever DecimalDigits or DataFormat is set. With
        /// DataFormat alone, an unlisted format gives 0.
        /// </summary>
        public int? DecimalPartDigits
        {
            get
            {
                return _decimalPartDigits;
            }
            set
            {
                _decimalPartDigits= value;
            }
        }

        /// <summary>
        /// SetIntegerPartDigits overwrites this whenever MaxLength is positive or DataFormat is
        /// set.
        /// </summary>
        public int? IntegerPartDigits
        {
            get
            {
                return _integerPartDigits;
            }
            set
            {
                _integerPartDigits = value;
            }
        }

        public BooleanValueWrapper WrapValueWithParentesis
        {
            get
            {
                return _wrapValueWithParentesis;
            }
            set
            {
                _wrapValueWithParentesis = value ?? BooleanValueWrapper.FALSE;
            }
        }

        #endregion

        #region Public Methods

        public MVCViewNumericBox(string sentenceCode = null) : base(sentenceCode)
        {

        }

        /// <summary>
        /// Only enabled boxes register the instruction. The digit counts are computed first, so the
        /// element the instruction references already holds this render's values.
        /// </summary>
        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();

            if (IsEnabled)
            {
                SetDecimalPartDigits();
                SetIntegerPartDigits();
                var maskInstruction = new MVCViewElementNumericBoxInstruction()
                {
                    NumericBoxElement = this
                };

                this.Controller.AddJavaScriptActionItem(maskInstruction);
            }
        }

        /// <summary>
        /// Writes after the base children. Example: the value is 1234.5, the parentheses flag is
        /// true, the format is CURRENCY and the code is "EUR". The output is " ( ", then the
        /// formatted number, then " EUR", then " ) ".
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if(Value != null && Value.HasValue)
            {
                // The setter guarantees the wrapper is non-null. This reads its inner boolean.
                var wrapValueWithParentesis = _wrapValueWithParentesis.Value.Value;

                if (wrapValueWithParentesis == true)
                {
                    writer.Write(" ( ");
                }

                SetDecimalPartDigits();
                SetIntegerPartDigits();
                 
                // The digit counts must be recomputed before formatting, because CreateDataMask
                // reads DecimalPartDigits.
                writer.Write(SetValueCultureAndDataMaskFormat());
                if (DataFormat != null)
                {
                    if(DataFormat.Value==MVCViewDataFormatEnum.CURRENCY && CurrencyHtmlCode != null && CurrencyHtmlCode.HasValue)
                    {
                        writer.Write(" {0}", CurrencyHtmlCode.Value);
                    }
                }

                if(wrapValueWithParentesis == true)
                {
                    writer.Write(" ) ");
                }

            }
           
        }

        /// <summary>
        /// The maxlength attribute is written only for enabled boxes. The value attribute is
        /// written for read-only or enabled boxes and then passed through
        /// MvcHtmlHelper.NormalizeValue using this element's ValueMode.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            if (IsEnabled)
            {
                if (MaxLength != null && MaxLength.HasValue)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.Value.ToString(), writer);
                }
            }

            if (IsReadOnly || IsEnabled)
            {
                if (Value != null && Value.HasValue)
                {
                    SetDecimalPartDigits();
                    SetIntegerPartDigits();                     
                    WriteAttribute(HtmlTextWriterAttribute.Value, MvcHtmlHelper.NormalizeValue(SetValueCultureAndDataMaskFormat(), ValueMode), writer);
                }

            }
        }

        /// <summary>
        /// This replaces the base disabled handling and writes both readonly and disabled.
        /// </summary>
        protected override void WriteDisabledAttribute(HtmlTextWriter writer)
        {
            WriteAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly", writer);
            WriteAttribute(HtmlTextWriterAttribute.Disabled, "disabled", writer);

        }

        /// <summary>
        /// A positive MaxLength takes priority: integer digits equal MaxLength minus
        /// DecimalPartDigits. For example, MaxLength 12 with 2 decimals gives 10. This branch reads
        /// DecimalPartDigits.Value, so DecimalPartDigits must be non-null. Without MaxLength, the
        /// value comes from DataFormat: SHORT 5, INTEGER 9, FLOAT 7, unlisted formats 2. With
        /// neither, the current value is left unchanged.
        /// </summary>
        public void SetIntegerPartDigits()
        {
            if (MaxLength != null && MaxLength.HasValue && MaxLength.Value>0)
            {
                this.IntegerPartDigits = this.MaxLength.Value - this.DecimalPartDigits.Value;
            }
            else
            {
                if (this.DataFormat != null)
                {
                    switch(this.DataFormat)
                    {
                        case MVCViewDataFormatEnum.SHORT:
                            this.IntegerPartDigits = 5;
                            break;
                        case MVCViewDataFormatEnum.INTEGER:
                            this.IntegerPartDigits = 9;
                            break;                      
                        case MVCViewDataFormatEnum.FLOAT:
                            this.IntegerPartDigits = 7;
                            break;                        
                        case MVCViewDataFormatEnum.LONG:
                        case MVCViewDataFormatEnum.DOUBLE:
                        case MVCViewDataFormatEnum.DECIMAL:
                        case MVCViewDataFormatEnum.CURRENCY:
                            {
                                // Forcing MaxLength to 15 means later calls take the MaxLength
                                // branch. They compute the same result, 15 minus decimals; for
                                // example, DECIMAL with its default 10 decimals gives 5.
                                this.MaxLength = 15;
                                if (this.DecimalPartDigits != null)
                                {
                                    this.IntegerPartDigits = 15 - this.DecimalPartDigits.Value;
                                }
                                else
                                {
                                    this.IntegerPartDigits = 9;
                                }
                            }
                            break;
                        default:
                            this.IntegerPartDigits = 2;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// An explicit DecimalDigits wins, but it is validated first. SHORT, INTEGER and LONG
        /// reject any value. FLOAT allows at most 3, and DOUBLE and DECIMAL allow at most 10.
        /// CURRENCY, other formats and a null DataFormat accept any value. Failures throw
        /// System.Exception. For example, FLOAT with 4 throws, while FLOAT with 2 gives 2.
        /// </summary>
        public void SetDecimalPartDigits()
        {
            // Requires the wrapper to exist, hold a value, and have a non-null inner short.
            if(this.DecimalDigits!=null && this.DecimalDigits.HasValue && this.DecimalDigits.Value != null)
            {
                if (this.DataFormat != null)
                {
                    if (this.DataFormat.Value == MVCViewDataFormatEnum.SHORT ||
                        this.DataFormat.Value == MVCViewDataFormatEnum.INTEGER ||
                        this.DataFormat.Value == MVCViewDataFormatEnum.LONG)
                    {
                        throw new System.Exception(string.Format("Decimal Digits not supported with the DataFormat \"{0}\".", Enum.GetName(typeof(MVCViewDataFormatEnum), this.DataFormat.Value)));
                    }
                    if (this.DataFormat.Value == MVCViewDataFormatEnum.FLOAT)
                    {
                        if (this.DecimalDigits.Value.Value > 3)
                        {
                            throw new System.Exception("Decimal Digits excedded the DataFormat limit.");
                        }
                    }
                    if (this.DataFormat.Value == MVCViewDataFormatEnum.DOUBLE ||
                        this.DataFormat.Value == MVCViewDataFormatEnum.DECIMAL)
                    {
                        if (this.DecimalDigits.Value.Value > 10)
                        {
                            throw new System.Exception("Decimal Digits excedded the DataFormat limit.");
                        }
                    }
                    this.DecimalPartDigits = this.DecimalDigits.Value.Value;


                }
                else
                {
                    this.DecimalPartDigits = this.DecimalDigits.Value.Value;
                }
            }
            else
            {
                // Without an explicit count, the per-format default applies. With no DataFormat
                // either, DecimalPartDigits keeps its current value.
                if (this.DataFormat != null)
                {
                    switch (this.DataFormat)
                    {
                        case MVCViewDataFormatEnum.CURRENCY:
                            {
                                // Taken from the NumberFormat of MvcCultureHelper.Current, so the
                                // result depends on the current culture.
                                this.DecimalPartDigits = MvcCultureHelper.Current.NumberFormat.CurrencyDecimalDigits;
                                break;
                            }
                        case MVCViewDataFormatEnum.FLOAT:
                            {
                                this.DecimalPartDigits = 3;
                                break;
                            }
                        case MVCViewDataFormatEnum.DOUBLE:
                        case MVCViewDataFormatEnum.DECIMAL:
                            {
                                this.DecimalPartDigits = 10;
                                break;
                            }
                        default:
                            {
                                this.DecimalPartDigits = 0;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a format pattern through CommonCultureHelper.CreateNumberFormatPattern. The
        /// inputs are whether a value exists, the thousand-separator and fixed-decimals flags, and
        /// the decimal digits, where null becomes 0. IntegerPartDigits is not used here.
        /// </summary>
        public string CreateDataMask()
        {
            var existsNumericValue = this.Value != null && this.Value.HasValue;
            var decimalPartDigits = this.DecimalPartDigits.GetValueOrDefault();
            var useThousandSeparator = this.UseThousandSeparator.Value.Value;
            var fixedDecimalDigits = this.FixedDecimalDigits.Value.Value;
            var valueMask = CommonCultureHelper.CreateNumberFormatPattern(
                existsNumericValue,
                useThousandSeparator,
                fixedDecimalDigits,
                decimalPartDigits);

            return valueMask;
        }

        /// <summary>
        /// Formats Value.Value with the mask as a composite format string, using
        /// MvcCultureHelper.Current as the provider. Value must be non-null and hold a value; every
        /// caller in this class checks this first. The method only returns the string and stores
        /// nothing.
        /// </summary>
        public string SetValueCultureAndDataMaskFormat()
        {
            var valueMask = CreateDataMask();

            var teste = string.Format(MvcCultureHelper.Current, valueMask, this.Value.Value);

            return teste;

        }


        #endregion
    }
}
