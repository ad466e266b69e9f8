namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    /// <summary>
    /// Base model for an alert group, with one value node per field registered as a child node so
    /// dirty tracking and validation cover every field.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AlertGroupModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

        /// <summary>
        /// Name propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

        /// <summary>
        /// Code propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;

        /// <summary>
        /// Description propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

        /// <summary>
        /// Active propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _active;

        /// <summary>
        /// SendMail propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _sendMail;

        /// <summary>
        /// SendSms propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _sendSms;

        /// <summary>
        /// SendHomePage propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _sendHomePage;

        /// <summary>
        /// EmailRecipients propery of the AlertGroupModel
        /// </summary>
        private AlertGroupRecipientModelValueNodeCollectionValueNode _emailRecipients;

        /// <summary>
        /// SmsRecipients propery of the AlertGroupModel
        /// </summary>
        private AlertGroupRecipientModelValueNodeCollectionValueNode _smsRecipients;

        /// <summary>
        /// UniqueIdentifier propery of the AlertGroupModel
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;



        /// <summary>
        /// Gets the value of the Name property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return _name;
            }

            protected set
            {
                _name = value;
            }
        }


        /// <summary>
        /// Gets the value of the Code property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }

            protected set
            {
                _code = value;
            }
        }


        /// <summary>
        /// Gets the value of the Description property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                return _description;
            }

            protected set
            {
                _description = value;
            }
        }


        /// <summary>
        /// Gets the value of the Active property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Active
        {
            get
            {
                return _active;
            }

            protected set
            {
                _active = value;
            }
        }


        /// <summary>
        /// Gets the value of the SendMail property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SendMail
        {
            get
            {
                return _sendMail;
            }

            protected set
            {
                _sendMail = value;
            }
        }


        /// <summary>
        /// Gets the value of the SendSms property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SendSms
        {
            get
            {
                return _sendSms;
            }

            protected set
            {
                _sendSms = value;
            }
        }


        /// <summary>
        /// Gets the value of the SendHomePage property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SendHomePage
        {
            get
            {
                return _sendHomePage;
            }

            protected set
            {
                _sendHomePage = value;
            }
        }


        /// <summary>
        /// Gets the value of the EmailRecipients property.
        /// </summary>
        public virtual AlertGroupRecipientModelValueNodeCollectionValueNode EmailRecipients
        {
            get
            {
                return _emailRecipients;
            }

            // Swapping the collection moves the add/remove handlers to the new instance, so the
            // old collection can no longer stamp this group's Id onto recipients.
            protected set
            {
                if (_emailRecipients != value)
                {
                    // Null is allowed here; the handlers are only detached or attached when a
                    // collection is present.
                    if (_emailRecipients != null)
                    {
                        _emailRecipients.AddedValueItem -= EmailRecipientsOnAddedValueItem;
                        _emailRecipients.RemovedValueItem -= EmailRecipientsOnRemovedValueItem;
                    }

                    _emailRecipients = value;

                    if (_emailRecipients != null)
                    {
                        _emailRecipients.AddedValueItem += EmailRecipientsOnAddedValueItem;
                        _emailRecipients.RemovedValueItem += EmailRecipientsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// A recipient removed from the mail list loses its link to this group, so it is no longer
        /// saved as one of its mail recipients.
        /// </summary>
        private void EmailRecipientsOnRemovedValueItem(AlertGroupRecipientModelValueNode childNode)
        {
            childNode.Value.AlertGroupEmailRecipientsId.Value = null;
        }

        private void EmailRecipientsOnAddedValueItem(AlertGroupRecipientModelValueNode childNode)
        {
            // Copies the group Id at the moment of adding; if Id changes later, recipients already
            // in the list keep the old value.
            childNode.Value.AlertGroupEmailRecipientsId.Value = this.Id.Value;
        }

        /// <summary>
        /// Gets the value of the SmsRecipients property.
        /// </summary>
        public virtual AlertGroupRecipientModelValueNodeCollectionValueNode SmsRecipients
        {
            get
            {
                return _smsRecipients;
            }

            // Same handler swap as EmailRecipients, but against the SMS link field of each
            // recipient.
            protected set
            {
                if (_smsRecipients != value)
                {
                    if (_smsRecipients != null)
                    {
                        _smsRecipients.AddedValueItem -= SmsRecipientsOnAddedValueItem;
                        _smsRecipients.RemovedValueItem -= SmsRecipientsOnRemovedValueItem;
                    }

                    _smsRecipients = value;

                    if (_smsRecipients != null)
                    {
                        _smsRecipients.AddedValueItem += SmsRecipientsOnAddedValueItem;
                        _smsRecipients.RemovedValueItem += SmsRecipientsOnRemovedValueItem;
                    }
                }
            }
        }

        private void SmsRecipientsOnRemovedValueItem(AlertGroupRecipientModelValueNode childNode)
        {
            // Clears only the SMS link, so a recipient removed here keeps any mail link it has.
            childNode.Value.AlertGroupSmsRecipientsId.Value = null;
        }

        private void SmsRecipientsOnAddedValueItem(AlertGroupRecipientModelValueNode childNode)
        {
            // Links the added recipient to this group as an SMS recipient, using the current Id.
            childNode.Value.AlertGroupSmsRecipientsId.Value = this.Id.Value;
        }

        /// <summary>
        /// Gets the value of the UniqueIdentifier property.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }

            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Returns True if this node or any of it's child nodes are dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every child node is read without a null check, so the setters must not leave any
                // of them null or this throws.
                return base.IsDirty || _name.IsDirty || _code.IsDirty || _description.IsDirty || _active.IsDirty || _sendMail.IsDirty || _sendSms.IsDirty || _sendHomePage.IsDirty || _emailRecipients.IsDirty || _smsRecipients.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AlertGroupModelGenerated"/> class.
        /// </summary>
        public AlertGroupModelGenerated() : base()
        {
            // Each node is set through its property before AddChildNode, so the recipient
            // collections get their handlers wired from the start.
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Description);
            Active = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(Active);
            SendMail = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SendMail);
            SendSms = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SendSms);
            SendHomePage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SendHomePage);
            EmailRecipients = new AlertGroupRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(EmailRecipients);
            SmsRecipients = new AlertGroupRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(SmsRecipients);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            // Required-field rules come from AlertGroupModelValidator, which checks Name and
            // UniqueIdentifier.
            Validator = new AlertGroupModelValidator();
        }

        /// <summary>
        /// Performs a deep copy of this object and all of his child nodes.
        /// </summary>
        /// <returns>A new node object which has exactly the same data than this instance.</returns>
        public override object Clone()
        {
            // Keeps the existing Id and state, as Clone(false) does.
            return Clone(false);
        }

        /// <summary>
        /// Performs a deep copy of this object and all of his child nodes.
        /// </summary>
        /// <param name="markAsNew">Mark new flag.</param>
        /// <returns>A new node object which has exactly the same data than this instance.</returns>
        public virtual AlertGroupModel Clone(bool markAsNew)
        {
            // Always builds an AlertGroupModel, whatever subclass this instance is.
            AlertGroupModel newObject = new AlertGroupModel();

            newObject.Name.Value = this.Name.Value;
            newObject.Code.Value = this.Code.Value;
            newObject.Description.Value = this.Description.Value;
            newObject.Active.Value = this.Active.Value;
            newObject.SendMail.Value = this.SendMail.Value;
            newObject.SendSms.Value = this.SendSms.Value;
            newObject.SendHomePage.Value = this.SendHomePage.Value;
            // Empty or valueless recipient lists are skipped, so the copy keeps the fresh
            // collection built by its constructor.
            if (this.EmailRecipients.HasValue && this.EmailRecipients.Value.ChildNodesCount > 0)
            {
                newObject.EmailRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlertGroupRecipientModelValueNode>();
                foreach (AlertGroupRecipientModelValueNode currentEmailRecipients in this.EmailRecipients.Value)
                {
                    // Each recipient is cloned with the same markAsNew flag, so a copy marked new
                    // holds new recipients too.
                    newObject.EmailRecipients.Value.AddChildNode(new AlertGroupRecipientModelValueNode(currentEmailRecipients.Value.Clone(markAsNew)));
                }
            }
            if (this.SmsRecipients.HasValue && this.SmsRecipients.Value.ChildNodesCount > 0)
            {
                newObject.SmsRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlertGroupRecipientModelValueNode>();
                foreach (AlertGroupRecipientModelValueNode currentSmsRecipients in this.SmsRecipients.Value)
                {
                    newObject.SmsRecipients.Value.AddChildNode(new AlertGroupRecipientModelValueNode(currentSmsRecipients.Value.Clone(markAsNew)));
                }
            }
            // The Id is copied so a plain clone refers to the same stored group.
            newObject.Id.Value = this.Id.Value;
            newObject.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            if (markAsNew)
            {
                newObject.MarkNew();

                // A new copy gets a random Id so it does not collide with the source when saved.
                newObject.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            // The recipients were stamped before the copy's Id was set, so they are linked again.
            if (newObject.EmailRecipients.HasValue)
            {
                foreach (AlertGroupRecipientModelValueNode childNode in newObject.EmailRecipients.Value)
                {
                    childNode.Value.AlertGroupEmailRecipientsId.Value = newObject.Id.Value;
                }
            }
            if (newObject.SmsRecipients.HasValue)
            {
                foreach (AlertGroupRecipientModelValueNode childNode in newObject.SmsRecipients.Value)
                {
                    childNode.Value.AlertGroupSmsRecipientsId.Value = newObject.Id.Value;
                }
            }

            return newObject;
        }
    }
}
