/*
 * Adapts the comparison, regex and has-value expressions into validation rules for
 * ValidationRuleBase, which calls EvaluateIternal. Most rules own one expression and forward their
 * value-provider properties straight to it, so setting a property changes that expression.
 * RangeValidationRule keeps its providers and modes in fields instead. It builds up to two
 * comparison expressions on every evaluation and checks the lower bound before the upper.
 * ValidationRuleCollection is a list that can hold rules of any of these kinds.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validation
{    
    [Serializable]
    public class ExpressionValidationRule
    {
    }

    /// <summary>
    /// The rule's result is whatever GreaterOrEqualThanExpression.Evaluate returns for Value1
    /// against Value2. The other comparison rules below have the same shape, each with its own
    /// expression. RangeValidationRule uses the same order: Value1 is the tested value and Value2
    /// is the bound.
    /// </summary>
    public class GreaterOrEqualThanValidationRule : ValidationRuleBase
    {
        private GreaterOrEqualThanExpression _exp = new GreaterOrEqualThanExpression();
        public Func<IComparable> Value1 { get { return _exp.Value1; } set { _exp.Value1 = value; } }
        public Func<IComparable> Value2 { get { return _exp.Value2; } set { _exp.Value2 = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    public class GreaterThanValidationRule : ValidationRuleBase
    {
        private GreaterThanExpression _exp = new GreaterThanExpression();
        public Func<IComparable> Value1 { get { return _exp.Value1; } set { _exp.Value1 = value; } }
        public Func<IComparable> Value2 { get { return _exp.Value2; } set { _exp.Value2 = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    public class LowerOrEqualThanValidationRule : ValidationRuleBase
    {
        private LowerOrEqualThanExpression _exp = new LowerOrEqualThanExpression();
        public Func<IComparable> Value1 { get { return _exp.Value1; } set { _exp.Value1 = value; } }
        public Func<IComparable> Value2 { get { return _exp.Value2; } set { _exp.Value2 = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    public class LowerThanValidationRule : ValidationRuleBase
    {
        private LowerThanExpression _exp = new LowerThanExpression();
        public Func<IComparable> Value1 { get { return _exp.Value1; } set { _exp.Value1 = value; } }
        public Func<IComparable> Value2 { get { return _exp.Value2; } set { _exp.Value2 = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    public class PhoneNumberValidationRule : ValidationRuleBase
    {
        /// <summary>
        /// The pattern is fixed when the rule is built and has no setter here, so only Value can
        /// change. The ^ and $ anchors make the whole string fit the pattern: "+123456789" (prefix
        /// and 9 digits) passes, while "12345678" (8 digits) fails.
        /// </summary>
        private RegexExpression _exp = new RegexExpression { Pattern=()=>"^[\\#,\\+]?[0-9]{9,}$"}; //at least 9 digits with an optional #, comma or + prefix
        public Func<string> Value { get { return _exp.Value; } set { _exp.Value = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    /// <summary>
    /// Checks Value against a lower bound and an upper bound, each Inclusive or Exclusive according
    /// to its mode.
    /// </summary>
    public class RangeValidationRule : ValidationRuleBase
    {
        /// <summary>
        /// These expression fields get new instances on every evaluation. Only the ones for the
        /// chosen modes are assigned, and each keeps the last expression built.
        /// </summary>
        private LowerOrEqualThanExpression _lowerIncExp;
        private LowerThanExpression _lowerExcExp;
        private GreaterOrEqualThanExpression _higherIncExp;
        private GreaterThanExpression _higherExcExp;
        private ValueMode _minValueMode;
        private ValueMode _maxValueMode;
        private Func<IComparable> _minValue;
        private Func<IComparable> _maxValue;
        private Func<IComparable> _value;

        public Func<IComparable> MinValue { get { return _minValue; } set { _minValue = value; } }
        public Func<IComparable> MaxValue { get { return _maxValue; } set { _maxValue = value; } }
        public ValueMode MinValueMode { get { return _minValueMode; } set { _minValueMode = value; } }
        public ValueMode MaxValueMode { get { return _maxValueMode; } set { _maxValueMode = value; } }
        public Func<IComparable> Value { get { return _value; } set { _value = value; } }

        /// <summary>
        /// Result starts as true, so a mode that is neither Inclusive nor Exclusive leaves that
        /// bound unchecked. Example with MinValue 1 Inclusive and MaxValue 10 Exclusive: a Value of
        /// 1 passes 1 &gt;= 1 and then 1 &lt; 10, so the result is true. A Value of 10 passes the
        /// lower check but fails 10 &lt; 10.
        /// </summary>
        protected override bool EvaluateIternal()
        {
            bool Result = true;

            switch (MinValueMode)
            {
                case ValueMode.Inclusive:
                    {
                        _higherIncExp = new GreaterOrEqualThanExpression();
                        _higherIncExp.Value1 = Value;
                        _higherIncExp.Value2 = MinValue;

                        Result = _higherIncExp.Evaluate();
                        break;
                    }
                case ValueMode.Exclusive:
                    {
                        _higherExcExp = new GreaterThanExpression();
                        _higherExcExp.Value1 = Value;
                        _higherExcExp.Value2 = MinValue;

                        Result = _higherExcExp.Evaluate();
                        break;
                    }
            }

            // The upper bound is tested only when the lower one passed, so a value below the
            // minimum never calls the MaxValue provider here.
            if (Result)
            {
                switch (MaxValueMode)
                {
                    case ValueMode.Inclusive:
                        {
                            _lowerIncExp = new LowerOrEqualThanExpression();
                            _lowerIncExp.Value1 = Value;
                            _lowerIncExp.Value2 = MaxValue;

                            Result = _lowerIncExp.Evaluate();
                            break;
                        }
                    case ValueMode.Exclusive:
                        {
                            _lowerExcExp = new LowerThanExpression();
                            _lowerExcExp.Value1 = Value;
                            _lowerExcExp.Value2 = MaxValue;

                            Result = _lowerExcExp.Evaluate();
                            break;
                        }
                }
            }

            return Result;
        }
    }

    /// <summary>
    /// Unlike PhoneNumberValidationRule, both the tested text and the pattern come from delegates
    /// supplied by the caller.
    /// </summary>
    public class RegexValidationRule : ValidationRuleBase
    {
        private RegexExpression _exp = new RegexExpression();
        public Func<string> Value { get { return _exp.Value; } set { _exp.Value = value; } }
        public Func<string> Pattern { get { return _exp.Pattern; } set { _exp.Pattern = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    public class RequiredValidationRule : ValidationRuleBase
    {
        private HasValueExpression _exp = new HasValueExpression();
        /// <summary>
        /// The expression's Value is exposed here under the name ValueNode. The rule passes exactly
        /// when HasValueExpression reports a value for the node that the delegate returns.
        /// </summary>
        public Func<IValueNode> ValueNode { get { return _exp.Value; } set { _exp.Value = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }

    /// <summary>
    /// Its element type is ValidationRuleBase, so one serializable collection can mix every rule
    /// kind above.
    /// </summary>
    [Serializable]
    public class ValidationRuleCollection : CustomList<ValidationRuleBase>
    {
    }
}
