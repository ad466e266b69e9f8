/*
 * Generated base of the specific-working-hours entity model. It holds start time, end time and
 * default hour as string nodes and the working-days choice as an enum node, all registered as
 * children in the constructor. IsDirty combines the base flag with each child's flag. Clone copies
 * the four values into a fresh model's own nodes and can mark the copy new with a fresh id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleSpecificHoursModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Times are kept as plain strings, and no parsing or format check happens in this model.
        /// </summary>
        private StringValueNode _dateRuleStartTime;

        public virtual StringValueNode DateRuleStartTime
        {
            get
            {
                return this._dateRuleStartTime;
            }

            protected set
            {
                this._dateRuleStartTime = value;
            }
        }

        private StringValueNode _dateRuleEndTime;

        public virtual StringValueNode DateRuleEndTime
        {
            get
            {
                return this._dateRuleEndTime;
            }

            protected set
            {
                this._dateRuleEndTime = value;
            }
        }

        private StringValueNode _dateRuleDefaultHour;

        public virtual StringValueNode DateRuleDefaultHour
        {
            get
            {
                return this._dateRuleDefaultHour;
            }

            protected set
            {
                this._dateRuleDefaultHour = value;
            }
        }

        /// <summary>
        /// Enum node that also supports direct comparison with a member name string.
        /// </summary>
        private DateRuleSpecificWorkingDaysValueNode _dateRuleSpecificWorkingDays;

        public virtual DateRuleSpecificWorkingDaysValueNode DateRuleSpecificWorkingDays
        {
            get
            {
                return this._dateRuleSpecificWorkingDays;
            }

            protected set
            {
                this._dateRuleSpecificWorkingDays = value;
            }
        }

        /// <summary>
        /// Dereferences every child node, relying on the constructor having created each one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._dateRuleStartTime.IsDirty || this._dateRuleEndTime.IsDirty || this._dateRuleDefaultHour.IsDirty || this._dateRuleSpecificWorkingDays.IsDirty;
            }
        }

        /// <summary>
        /// Creates and registers each child node before attaching the validator, matching the order
        /// used for date rules.
        /// </summary>
        public DateRuleSpecificHoursModelGenerated() : base()
        {
            this.DateRuleStartTime = new StringValueNode();
            this.AddChildNode(this.DateRuleStartTime);

            this.DateRuleEndTime = new StringValueNode();
            this.AddChildNode(this.DateRuleEndTime);

            this.DateRuleDefaultHour = new StringValueNode();
            this.AddChildNode(this.DateRuleDefaultHour);

            this.DateRuleSpecificWorkingDays = new DateRuleSpecificWorkingDaysValueNode();
            this.AddChildNode(this.DateRuleSpecificWorkingDays);

            this.Validator = new DateRuleSpecificHoursModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies values rather than nodes, so editing the clone leaves the source untouched.
        /// </summary>
        public virtual DateRuleSpecificHoursModel Clone(bool markAsNew)
        {
            DateRuleSpecificHoursModel result = new DateRuleSpecificHoursModel();

            result.DateRuleStartTime.Value = this.DateRuleStartTime.Value;
            result.DateRuleEndTime.Value = this.DateRuleEndTime.Value;
            result.DateRuleDefaultHour.Value = this.DateRuleDefaultHour.Value;
            // Copies the enum value itself, which may be empty, rather than the node.
            result.DateRuleSpecificWorkingDays.Value = this.DateRuleSpecificWorkingDays.Value;

            result.Id.Value = this.Id.Value;

            // When markAsNew is set, the copy is flagged new and its copied Id is replaced by a
            // newly generated one.
            if (markAsNew == true)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;
        }
    }
}
