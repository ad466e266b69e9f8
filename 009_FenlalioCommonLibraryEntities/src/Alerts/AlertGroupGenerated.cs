using System;
using System.Data;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using System.Text;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Alerts {

 /// <summary>
 ///   Entity class that represents the database table "Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup"
 /// </summary>
 [Serializable]
 [GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
 [BaseEntityMetaData(TypeCode=-2124721760,XmlElementName=CLASS_NAME)]
 public abstract class AlertGroupGenerated : UniqueIdentifiedBaseEntity 
 {
  #region Constants
  /// <summary>
  /// the name of the class represented by this meta information.
  /// </summary>
  public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup";

  /// <summary>
  /// the name of the entity represented by this meta information.
  /// </summary>
  public const string ENTITY_NAME = "AlertGroup";
  #endregion

  #region Attributes
  private string _Name;
  private string _Code;
  private string _Description;
  private bool _Active;
  private bool _SendMail;
  private bool _SendSms;
  private bool _SendHomePage;
  private EntityList<AlertGroupRecipient> _EmailRecipients;
  private EntityList<AlertGroupRecipient> _SmsRecipients;
  private EntityList<AlertGroupRecipient> _HomePageRecipients;
  private EntityList<Owner> _Owners;
  #endregion

  #region Properties
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._Metadata.ClassName">ClassName</see> attribute value
  /// </summary>
  public override string ClassName { 
   get { return CLASS_NAME; }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._Metadata.EntityName">EntityName</see> attribute value
  /// </summary>
  public override string EntityName { 
   get { return ENTITY_NAME; }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.Active"> Active </see> attribute value
  /// This attribute does not support null values
  /// </summary>
  public virtual bool Active { 
   get { return this._Active ; }
   set {
    if (!this.CompareProperty(this._Active, value)) {
     AddPersistenceValue("Active", this._Active);
     this._Active = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.Code"> Code </see> attribute value
  /// </summary>
  public virtual string Code { 
   get { return this._Code ; }
   set {
    if (!this.CompareProperty(this._Code, value)) {
     AddPersistenceValue("Code", this._Code);
     this._Code = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.Description"> Description </see> attribute value
  /// </summary>
  public virtual string Description { 
   get { return this._Description ; }
   set {
    if (!this.CompareProperty(this._Description, value)) {
     AddPersistenceValue("Description", this._Description);
     this._Description = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._CompositionMetaData.EmailRecipients">EmailRecipients</see> composition
  /// </summary>
  [System.Xml.Serialization.XmlIgnore]
  public virtual EntityList<AlertGroupRecipient> EmailRecipients { 
   get {
    if (this._EmailRecipients == null) {
     if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Replaced) {
      this._EmailRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>(), 0, int.MaxValue);
     }
     else if (this.Id > 0) {
      this._EmailRecipients = AlertGroupRecipientGenerated.Repository.ByAlertGroupEmailRecipients(Id);
      foreach( AlertGroupRecipient obj in this._EmailRecipients ) { obj.AlertGroupEmailRecipients = (AlertGroup) this; }
     }
     this._EmailRecipients.AddedItem += this.OnAlertGroupRecipientAddedToEmailRecipients;
     this._EmailRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromEmailRecipients;
    }

    return this._EmailRecipients;

   }
   set {
    if (this._EmailRecipients != value) {
     if (this._EmailRecipients != null) {
      this._EmailRecipients.AddedItem -= this.OnAlertGroupRecipientAddedToEmailRecipients;
      this._EmailRecipients.RemovedItem -= this.OnAlertGroupRecipientRemovedFromEmailRecipients;
      foreach( AlertGroupRecipient obj in this._EmailRecipients ) { obj.AlertGroupEmailRecipients = null; }
     }

     this._EmailRecipients = value;

     if (this._EmailRecipients != null) {
      this._EmailRecipients.AddedItem += this.OnAlertGroupRecipientAddedToEmailRecipients;
      this._EmailRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromEmailRecipients;
      foreach( AlertGroupRecipient obj in this._EmailRecipients ) { obj.AlertGroupEmailRecipients = (AlertGroup) this; }
     }
    }
   }
  }

  /// <summary>
  /// protected method called when a new value is added/set in a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in EmailRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientAddedToEmailRecipients(CustomListEventArgs<AlertGroupRecipient> args) {

   args.Item.AlertGroupEmailRecipients = (AlertGroup) this;

  }

  /// <summary>
  /// protected method called when a value is removed from a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in EmailRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientRemovedFromEmailRecipients(CustomListEventArgs<AlertGroupRecipient> args) {
   args.Item.AlertGroupEmailRecipients = null;
  }
  /// <summary>
  /// Wether the _EmailRecipients collection was already instantiated and has elements.
  /// </summary>
  public virtual bool EmailRecipientsFilled {  get { return (this._EmailRecipients != null && this._EmailRecipients.Count > 0); } }

  /// <summary>
  /// Wether the <see cref="EmailRecipients"/> collection has removed elements.
  /// </summary>
  public virtual bool EmailRecipientsRemovedIdsFilled { get { return this._EmailRecipients != null && this._EmailRecipients.RemovedIds.Count > 0; } }

  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._CompositionMetaData.SmsRecipients">SmsRecipients</see> composition
  /// </summary>
  [System.Xml.Serialization.XmlIgnore]
  public virtual EntityList<AlertGroupRecipient> SmsRecipients { 
   get {
    if (this._SmsRecipients == null) {
     if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Replaced) {
      this._SmsRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>(), 0, int.MaxValue);
     }
     else if (this.Id > 0) {
      this._SmsRecipients = AlertGroupRecipientGenerated.Repository.ByAlertGroupSmsRecipients(Id);
      foreach( AlertGroupRecipient obj in this._SmsRecipients ) { obj.AlertGroupSmsRecipients = (AlertGroup) this; }
     }
     this._SmsRecipients.AddedItem += this.OnAlertGroupRecipientAddedToSmsRecipients;
     this._SmsRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromSmsRecipients;
    }

    return this._SmsRecipients;

   }
   set {
    if (this._SmsRecipients != value) {
     if (this._SmsRecipients != null) {
      this._SmsRecipients.AddedItem -= this.OnAlertGroupRecipientAddedToSmsRecipients;
      this._SmsRecipients.RemovedItem -= this.OnAlertGroupRecipientRemovedFromSmsRecipients;
      foreach( AlertGroupRecipient obj in this._SmsRecipients ) { obj.AlertGroupSmsRecipients = null; }
     }

     this._SmsRecipients = value;

     if (this._SmsRecipients != null) {
      this._SmsRecipients.AddedItem += this.OnAlertGroupRecipientAddedToSmsRecipients;
      this._SmsRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromSmsRecipients;
      foreach( AlertGroupRecipient obj in this._SmsRecipients ) { obj.AlertGroupSmsRecipients = (AlertGroup) this; }
     }
    }
   }
  }

  /// <summary>
  /// protected method called when a new value is added/set in a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in SmsRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientAddedToSmsRecipients(CustomListEventArgs<AlertGroupRecipient> args) {

   args.Item.AlertGroupSmsRecipients = (AlertGroup) this;

  }

  /// <summary>
  /// protected method called when a value is removed from a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in SmsRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientRemovedFromSmsRecipients(CustomListEventArgs<AlertGroupRecipient> args) {
   args.Item.AlertGroupSmsRecipients = null;
  }
  /// <summary>
  /// Wether the _SmsRecipients collection was already instantiated and has elements.
  /// </summary>
  public virtual bool SmsRecipientsFilled {  get { return (this._SmsRecipients != null && this._SmsRecipients.Count > 0); } }

  /// <summary>
  /// Wether the <see cref="SmsRecipients"/> collection has removed elements.
  /// </summary>
  public virtual bool SmsRecipientsRemovedIdsFilled { get { return this._SmsRecipients != null && this._SmsRecipients.RemovedIds.Count > 0; } }

  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._CompositionMetaData.HomePageRecipients">HomePageRecipients</see> composition
  /// </summary>
  [System.Xml.Serialization.XmlIgnore]
  public virtual EntityList<AlertGroupRecipient> HomePageRecipients { 
   get {
    if (this._HomePageRecipients == null) {
     if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Replaced) {
      this._HomePageRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>(), 0, int.MaxValue);
     }
     else if (this.Id > 0) {
      this._HomePageRecipients = AlertGroupRecipientGenerated.Repository.ByAlertGroupHomePageRecipients(Id);
      foreach( AlertGroupRecipient obj in this._HomePageRecipients ) { obj.AlertGroupHomePageRecipients = (AlertGroup) this; }
     }
     this._HomePageRecipients.AddedItem += this.OnAlertGroupRecipientAddedToHomePageRecipients;
     this._HomePageRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromHomePageRecipients;
    }

    return this._HomePageRecipients;

   }
   set {
    if (this._HomePageRecipients != value) {
     if (this._HomePageRecipients != null) {
      this._HomePageRecipients.AddedItem -= this.OnAlertGroupRecipientAddedToHomePageRecipients;
      this._HomePageRecipients.RemovedItem -= this.OnAlertGroupRecipientRemovedFromHomePageRecipients;
      foreach( AlertGroupRecipient obj in this._HomePageRecipients ) { obj.AlertGroupHomePageRecipients = null; }
     }

     this._HomePageRecipients = value;

     if (this._HomePageRecipients != null) {
      this._HomePageRecipients.AddedItem += this.OnAlertGroupRecipientAddedToHomePageRecipients;
      this._HomePageRecipients.RemovedItem += this.OnAlertGroupRecipientRemovedFromHomePageRecipients;
      foreach( AlertGroupRecipient obj in this._HomePageRecipients ) { obj.AlertGroupHomePageRecipients = (AlertGroup) this; }
     }
    }
   }
  }

  /// <summary>
  /// protected method called when a new value is added/set in a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in HomePageRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientAddedToHomePageRecipients(CustomListEventArgs<AlertGroupRecipient> args) {

   args.Item.AlertGroupHomePageRecipients = (AlertGroup) this;

  }

  /// <summary>
  /// protected method called when a value is removed from a related <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient">AlertGroupRecipient</see> in HomePageRecipients collection.
  /// </summary>
  protected virtual void OnAlertGroupRecipientRemovedFromHomePageRecipients(CustomListEventArgs<AlertGroupRecipient> args) {
   args.Item.AlertGroupHomePageRecipients = null;
  }
  /// <summary>
  /// Wether the _HomePageRecipients collection was already instantiated and has elements.
  /// </summary>
  public virtual bool HomePageRecipientsFilled {  get { return (this._HomePageRecipients != null && this._HomePageRecipients.Count > 0); } }

  /// <summary>
  /// Wether the <see cref="HomePageRecipients"/> collection has removed elements.
  /// </summary>
  public virtual bool HomePageRecipientsRemovedIdsFilled { get { return this._HomePageRecipients != null && this._HomePageRecipients.RemovedIds.Count > 0; } }

  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.Name"> Name </see> attribute value
  /// </summary>
  public virtual string Name { 
   get { return this._Name ; }
   set {
    if (!this.CompareProperty(this._Name, value)) {
     AddPersistenceValue("Name", this._Name);
     this._Name = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._CompositionMetaData.Owners">Owners</see> composition
  /// </summary>
  [System.Xml.Serialization.XmlIgnore]
  public virtual EntityList<Owner> Owners { 
   get {
    if (this._Owners == null) {
     if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Replaced) {
      this._Owners = new EntityList<Owner>(new List<Owner>(), 0, int.MaxValue);
     }
     else if (this.Id > 0) {
      this._Owners = OwnerGenerated.Repository.ByAlertGroupOwners(Id);
      foreach( Owner obj in this._Owners ) { obj.AlertGroupOwners = (AlertGroup) this; }
     }
     this._Owners.AddedItem += this.OnOwnerAddedToOwners;
     this._Owners.RemovedItem += this.OnOwnerRemovedFromOwners;
    }

    return this._Owners;

   }
   set {
    if (this._Owners != value) {
     if (this._Owners != null) {
      this._Owners.AddedItem -= this.OnOwnerAddedToOwners;
      this._Owners.RemovedItem -= this.OnOwnerRemovedFromOwners;
      foreach( Owner obj in this._Owners ) { obj.AlertGroupOwners = null; }
     }

     this._Owners = value;

     if (this._Owners != null) {
      this._Owners.AddedItem += this.OnOwnerAddedToOwners;
      this._Owners.RemovedItem += this.OnOwnerRemovedFromOwners;
      foreach( Owner obj in this._Owners ) { obj.AlertGroupOwners = (AlertGroup) this; }
     }
    }
   }
  }

  /// <summary>
  /// protected method called when a new value is added/set in a related <see cref="Fenlalio.CommonLibrary.Entities.Common.Owner">Owner</see> in Owners collection.
  /// </summary>
  protected virtual void OnOwnerAddedToOwners(CustomListEventArgs<Owner> args) {

   args.Item.AlertGroupOwners = (AlertGroup) this;

  }

  /// <summary>
  /// protected method called when a value is removed from a related <see cref="Fenlalio.CommonLibrary.Entities.Common.Owner">Owner</see> in Owners collection.
  /// </summary>
  protected virtual void OnOwnerRemovedFromOwners(CustomListEventArgs<Owner> args) {
   args.Item.AlertGroupOwners = null;
  }
  /// <summary>
  /// Wether the _Owners collection was already instantiated and has elements.
  /// </summary>
  public virtual bool OwnersFilled {  get { return (this._Owners != null && this._Owners.Count > 0); } }

  /// <summary>
  /// Wether the <see cref="Owners"/> collection has removed elements.
  /// </summary>
  public virtual bool OwnersRemovedIdsFilled { get { return this._Owners != null && this._Owners.RemovedIds.Count > 0; } }

  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.SendHomePage"> SendHomePage </see> attribute value
  /// This attribute does not support null values
  /// </summary>
  public virtual bool SendHomePage { 
   get { return this._SendHomePage ; }
   set {
    if (!this.CompareProperty(this._SendHomePage, value)) {
     AddPersistenceValue("SendHomePage", this._SendHomePage);
     this._SendHomePage = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.SendMail"> SendMail </see> attribute value
  /// This attribute does not support null values
  /// </summary>
  public virtual bool SendMail { 
   get { return this._SendMail ; }
   set {
    if (!this.CompareProperty(this._SendMail, value)) {
     AddPersistenceValue("SendMail", this._SendMail);
     this._SendMail = value; }
    }
  }
  /// <summary>
  /// Access to <see cref="Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup._AttributeMetaData.SendSms"> SendSms </see> attribute value
  /// This attribute does not support null values
  /// </summary>
  public virtual bool SendSms { 
   get { return this._SendSms ; }
   set {
    if (!this.CompareProperty(this._SendSms, value)) {
     AddPersistenceValue("SendSms", this._SendSms);
     this._SendSms = value; }
    }
  }
  #endregion

  #region Static/Shared
  private static AlertGroupRepository repository = null;
  private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
  /// <summary>
  /// the intance the DAO
  /// </summary>
  public static AlertGroupRepository Repository {
   get {
    if ( AlertGroupGenerated.repository == null ) { 
     lock (typeof(AlertGroup)) {
      if ( AlertGroupGenerated.repository == null ) { 
            AlertGroupGenerated.repository = new AlertGroupRepository(dataBaseName);
            AlertGroupGenerated.repository.Initialize();
      }
     }
    }
    return AlertGroupGenerated.repository; 
   }
   set { AlertGroupGenerated.repository = value; }
  }
  #endregion

  #region public methods
  /// <summary>
  /// Saves the entity
  /// </summary>
  public override void Persist() {
   using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
    Repository.Save((AlertGroup) this);
    OnAfterPersist();
    scope.Complete();
   }
  }
  /// <summary>
  /// Deletes the entity
  /// </summary>
  public override void Delete() {
   using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
    Repository.Delete((AlertGroup) this);
    OnAfterPersist();
    scope.Complete();
   }
  }
  /// <inheritdoc/>
  public override object Clone() { 
   return Clone(EntityCloneConfiguration.DefaultConfiguration);
  }
 

  /// <inheritdoc/>
  public virtual AlertGroup Clone(bool markAsNew) {
   
   return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
  }

  /// <inheritdoc/>
  public virtual AlertGroup Clone(EntityCloneConfiguration configuration) {
   AlertGroup copy = new AlertGroup();
   
   if (configuration.CleanParents) { configuration.CleanParents = false; }
   copy.Active = this.Active;
   copy.Code = this.Code;
   copy.Description = this.Description;
   if (this.EmailRecipients != null && !configuration.WithoutChilds && this.EmailRecipients.Count > 0) {
    copy.EmailRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>());
    foreach(AlertGroupRecipient obj1 in this.EmailRecipients) {
     AlertGroupRecipient newalertgrouprecipienttoemailrecipients = obj1.Clone(configuration);
     newalertgrouprecipienttoemailrecipients.AlertGroupEmailRecipients = copy;
     ((PagedList<AlertGroupRecipient>) copy.EmailRecipients).Add(newalertgrouprecipienttoemailrecipients);
    }
   }
   if (this.HomePageRecipients != null && !configuration.WithoutChilds && this.HomePageRecipients.Count > 0) {
    copy.HomePageRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>());
    foreach(AlertGroupRecipient obj1 in this.HomePageRecipients) {
     AlertGroupRecipient newalertgrouprecipienttohomepagerecipients = obj1.Clone(configuration);
     newalertgrouprecipienttohomepagerecipients.AlertGroupHomePageRecipients = copy;
     ((PagedList<AlertGroupRecipient>) copy.HomePageRecipients).Add(newalertgrouprecipienttohomepagerecipients);
    }
   }
   copy.Id = this.Id;
   copy.Name = this.Name;
   if (this.Owners != null && !configuration.WithoutChilds && this.Owners.Count > 0) {
    copy.Owners = new EntityList<Owner>(new List<Owner>());
    foreach(Owner obj1 in this.Owners) {
     Owner newownertoowners = obj1.Clone(configuration);
     newownertoowners.AlertGroupOwners = copy;
     ((PagedList<Owner>) copy.Owners).Add(newownertoowners);
    }
   }
   copy.SendHomePage = this.SendHomePage;
   copy.SendMail = this.SendMail;
   copy.SendSms = this.SendSms;
   if (this.SmsRecipients != null && !configuration.WithoutChilds && this.SmsRecipients.Count > 0) {
    copy.SmsRecipients = new EntityList<AlertGroupRecipient>(new List<AlertGroupRecipient>());
    foreach(AlertGroupRecipient obj1 in this.SmsRecipients) {
     AlertGroupRecipient newalertgrouprecipienttosmsrecipients = obj1.Clone(configuration);
     newalertgrouprecipienttosmsrecipients.AlertGroupSmsRecipients = copy;
     ((PagedList<AlertGroupRecipient>) copy.SmsRecipients).Add(newalertgrouprecipienttosmsrecipients);
    }
   }
   copy.VersionNumber = this.VersionNumber;
   if (configuration.MarkAsNew) {
    copy.MarkNew();
    copy.Id = GenerateRandomId();
    copy.UniqueIdentifier = null;
   }
   if (configuration.RefreshUniqueIdentifiers) {
    copy.AssignUniqueIdentifier();
   }
   else if (!configuration.MarkAsNew) {
    copy.UniqueIdentifier = this.UniqueIdentifier;
   }
   return copy;
  }
  #endregion

  #region Binary Serialization
  /// <inheritdoc/>
  public override int GetSerializationTypeCode() {
   return -2124721760;
  }

  /// <inheritdoc/>
  public override string GetXmlSerializationElementName() {
   return AlertGroup.CLASS_NAME;
  }

  /// <inheritdoc/>
  protected override void SerializeFields(BinaryWriter bw) {
   bw.Write((short) 1);
   bw.Write(this.Active);
   if (this.Code != null) {
    bw.Write((short) 3);
    bw.Write(this.Code);
   }
   if (this.Description != null) {
    bw.Write((short) 11);
    bw.Write(this.Description);
   }
   if (this.EmailRecipients != null && (this.EmailRecipients.Count > 0 || (this.EmailRecipients.RemovedIds != null && this.EmailRecipients.RemovedIds.Count > 0))) {
    bw.Write((short) 12);
    int count = this.EmailRecipients != null ? this.EmailRecipients.Count : 0;
    int removedCount = this.EmailRecipients != null && this.EmailRecipients.RemovedIds != null ? this.EmailRecipients.RemovedIds.Count : 0;
    bw.Write(count);
    bw.Write(removedCount);

    for (int i = 0; i < count; i++)
     { this.EmailRecipients[i].SerializeToBinary(bw); }

    // Serializacao dos elementos removidos
    for (int i = 0; i < removedCount; i++)
     { bw.Write(this.EmailRecipients.RemovedIds[i]); }

   }
   if (this.HomePageRecipients != null && (this.HomePageRecipients.Count > 0 || (this.HomePageRecipients.RemovedIds != null && this.HomePageRecipients.RemovedIds.Count > 0))) {
    bw.Write((short) 13);
    int count = this.HomePageRecipients != null ? this.HomePageRecipients.Count : 0;
    int removedCount = this.HomePageRecipients != null && this.HomePageRecipients.RemovedIds != null ? this.HomePageRecipients.RemovedIds.Count : 0;
    bw.Write(count);
    bw.Write(removedCount);

    for (int i = 0; i < count; i++)
     { this.HomePageRecipients[i].SerializeToBinary(bw); }

    // Serializacao dos elementos removidos
    for (int i = 0; i < removedCount; i++)
     { bw.Write(this.HomePageRecipients.RemovedIds[i]); }

   }
   if (this.Name != null) {
    bw.Write((short) 15);
    bw.Write(this.Name);
   }
   if (this.Owners != null && (this.Owners.Count > 0 || (this.Owners.RemovedIds != null && this.Owners.RemovedIds.Count > 0))) {
    bw.Write((short) 16);
    int count = this.Owners != null ? this.Owners.Count : 0;
    int removedCount = this.Owners != null && this.Owners.RemovedIds != null ? this.Owners.RemovedIds.Count : 0;
    bw.Write(count);
    bw.Write(removedCount);

    for (int i = 0; i < count; i++)
     { this.Owners[i].SerializeToBinary(bw); }

    // Serializacao dos elementos removidos
    for (int i = 0; i < removedCount; i++)
     { bw.Write(this.Owners.RemovedIds[i]); }

   }
   bw.Write((short) 18);
   bw.Write(this.SendHomePage);
   bw.Write((short) 19);
   bw.Write(this.SendMail);
   bw.Write((short) 20);
   bw.Write(this.SendSms);
   if (this.SmsRecipients != null && (this.SmsRecipients.Count > 0 || (this.SmsRecipients.RemovedIds != null && this.SmsRecipients.RemovedIds.Count > 0))) {
    bw.Write((short) 21);
    int count = this.SmsRecipients != null ? this.SmsRecipients.Count : 0;
    int removedCount = this.SmsRecipients != null && this.SmsRecipients.RemovedIds != null ? this.SmsRecipients.RemovedIds.Count : 0;
    bw.Write(count);
    bw.Write(removedCount);

    for (int i = 0; i < count; i++)
     { this.SmsRecipients[i].SerializeToBinary(bw); }

    // Serializacao dos elementos removidos
    for (int i = 0; i < removedCount; i++)
     { bw.Write(this.SmsRecipients.RemovedIds[i]); }

   }
   if (this.UniqueIdentifier != null) {
    bw.Write((short) 22);
    bw.Write(this.UniqueIdentifier);
   }
   bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
   base.SerializeFields(bw);
  }

  /// <inheritdoc/>
  protected override void DeserializeFieldsFromBinary(BinaryReader br) {
   Int16 token;
   while ((token = br.ReadInt16()) != END_OF_OBJECT_SERIALIZATION_TOKEN &&
    token != END_OF_SERIALIZATION_STREAM_TOKEN )
   {
    switch (token) {
     case 0: base.DeserializeFieldsFromBinary(br);
      break;
     case 1: this.Active = br.ReadBoolean();
      break;
     case 3: this.Code = br.ReadString();
      break;
     case 11: this.Description = br.ReadString();
      break;
     case 12: { 
      int listCount = br.ReadInt32();
      int removedListCount = br.ReadInt32();
      this.EmailRecipients = new EntityList<AlertGroupRecipient>(listCount);
      // Deserializacao dos elementos
      for (int i = 0; i < listCount; i++)
       { ((PagedList<AlertGroupRecipient>) this.EmailRecipients).Add(BaseEntityDeserializer.DeserializeFromBinary<AlertGroupRecipient>(br));
       }
      // Deserializacao dos elementos removidos
      for (int i = 0; i < removedListCount; i++)
       { this.EmailRecipients.RemovedIds.Add(br.ReadInt64()); }
     }
      break;
     case 13: { 
      int listCount = br.ReadInt32();
      int removedListCount = br.ReadInt32();
      this.HomePageRecipients = new EntityList<AlertGroupRecipient>(listCount);
      // Deserializacao dos elementos
      for (int i = 0; i < listCount; i++)
       { ((PagedList<AlertGroupRecipient>) this.HomePageRecipients).Add(BaseEntityDeserializer.DeserializeFromBinary<AlertGroupRecipient>(br));
       }
      // Deserializacao dos elementos removidos
      for (int i = 0; i < removedListCount; i++)
       { this.HomePageRecipients.RemovedIds.Add(br.ReadInt64()); }
     }
      break;
     case 15: this.Name = br.ReadString();
      break;
     case 16: { 
      int listCount = br.ReadInt32();
      int removedListCount = br.ReadInt32();
      this.Owners = new EntityList<Owner>(listCount);
      // Deserializacao dos elementos
      for (int i = 0; i < listCount; i++)
       { ((PagedList<Owner>) this.Owners).Add(BaseEntityDeserializer.DeserializeFromBinary<Owner>(br));
       }
      // Deserializacao dos elementos removidos
      for (int i = 0; i < removedListCount; i++)
       { this.Owners.RemovedIds.Add(br.ReadInt64()); }
     }
      break;
     case 18: this.SendHomePage = br.ReadBoolean();
      break;
     case 19: this.SendMail = br.ReadBoolean();
      break;
     case 20: this.SendSms = br.ReadBoolean();
      break;
     case 21: { 
      int listCount = br.ReadInt32();
      int removedListCount = br.ReadInt32();
      this.SmsRecipients = new EntityList<AlertGroupRecipient>(listCount);
      // Deserializacao dos elementos
      for (int i = 0; i < listCount; i++)
       { ((PagedList<AlertGroupRecipient>) this.SmsRecipients).Add(BaseEntityDeserializer.DeserializeFromBinary<AlertGroupRecipient>(br));
       }
      // Deserializacao dos elementos removidos
      for (int i = 0; i < removedListCount; i++)
       { this.SmsRecipients.RemovedIds.Add(br.ReadInt64()); }
     }
      break;
     case 22: this.UniqueIdentifier = br.ReadString();
      break;
     }
    }
  }


  /// <inheritdoc/>
  protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {

   if (string.Equals(fieldName, "Active")) {
    writer.WriteAttributeString(attributeName, this.Active.ToString());
   }
   else if (string.Equals(fieldName, "Code") && this.Code != null) {
    writer.WriteAttributeString(attributeName, this.Code.ToString());
   }
   else if (string.Equals(fieldName, "Description") && this.Description != null) {
    writer.WriteAttributeString(attributeName, this.Description.ToString());
   }
   else if (string.Equals(fieldName, "EmailRecipients") && this.EmailRecipients != null && this.EmailRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.EmailRecipients.ToString());
   }
   else if (string.Equals(fieldName, "HomePageRecipients") && this.HomePageRecipients != null && this.HomePageRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.HomePageRecipients.ToString());
   }
   else if (string.Equals(fieldName, "Name") && this.Name != null) {
    writer.WriteAttributeString(attributeName, this.Name.ToString());
   }
   else if (string.Equals(fieldName, "Owners") && this.Owners != null && this.Owners.Count > 0) {
    writer.WriteAttributeString(attributeName, this.Owners.ToString());
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    writer.WriteAttributeString(attributeName, this.SendHomePage.ToString());
   }
   else if (string.Equals(fieldName, "SendMail")) {
    writer.WriteAttributeString(attributeName, this.SendMail.ToString());
   }
   else if (string.Equals(fieldName, "SendSms")) {
    writer.WriteAttributeString(attributeName, this.SendSms.ToString());
   }
   else if (string.Equals(fieldName, "SmsRecipients") && this.SmsRecipients != null && this.SmsRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.SmsRecipients.ToString());
   }
   else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null) {
    writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
   }
  }


  /// <inheritdoc/>
  protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {

   if (string.Equals(fieldName, "Active")) {
    writer.WriteAttributeString(attributeName, this.Active.ToString());
   }
   else if (string.Equals(fieldName, "Code") && this.Code != null) {
    writer.WriteAttributeString(attributeName, this.Code.ToString());
   }
   else if (string.Equals(fieldName, "Description") && this.Description != null) {
    writer.WriteAttributeString(attributeName, this.Description.ToString());
   }
   else if (string.Equals(fieldName, "EmailRecipients") && this.EmailRecipients != null && this.EmailRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.EmailRecipients.ToString());
   }
   else if (string.Equals(fieldName, "HomePageRecipients") && this.HomePageRecipients != null && this.HomePageRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.HomePageRecipients.ToString());
   }
   else if (string.Equals(fieldName, "Name") && this.Name != null) {
    writer.WriteAttributeString(attributeName, this.Name.ToString());
   }
   else if (string.Equals(fieldName, "Owners") && this.Owners != null && this.Owners.Count > 0) {
    writer.WriteAttributeString(attributeName, this.Owners.ToString());
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    writer.WriteAttributeString(attributeName, this.SendHomePage.ToString());
   }
   else if (string.Equals(fieldName, "SendMail")) {
    writer.WriteAttributeString(attributeName, this.SendMail.ToString());
   }
   else if (string.Equals(fieldName, "SendSms")) {
    writer.WriteAttributeString(attributeName, this.SendSms.ToString());
   }
   else if (string.Equals(fieldName, "SmsRecipients") && this.SmsRecipients != null && this.SmsRecipients.Count > 0) {
    writer.WriteAttributeString(attributeName, this.SmsRecipients.ToString());
   }
   else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null) {
    writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
   }
  }


  /// <inheritdoc/>
  protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {

   if (string.Equals(fieldName, "Active")) {
    writer.WriteElementString(elementName, this.Active.ToString());
   }
   else if (string.Equals(fieldName, "Code") && this.Code != null) {
    writer.WriteElementString(elementName, this.Code.ToString());
   }
   else if (string.Equals(fieldName, "Description") && this.Description != null) {
    writer.WriteElementString(elementName, this.Description.ToString());
   }
   else if (string.Equals(fieldName, "EmailRecipients") && this.EmailRecipients != null && this.EmailRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.EmailRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "HomePageRecipients") && this.HomePageRecipients != null && this.HomePageRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.HomePageRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "Name") && this.Name != null) {
    writer.WriteElementString(elementName, this.Name.ToString());
   }
   else if (string.Equals(fieldName, "Owners") && this.Owners != null && this.Owners.Count > 0) {
    writer.WriteStartElement(elementName);
    this.Owners.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    writer.WriteElementString(elementName, this.SendHomePage.ToString());
   }
   else if (string.Equals(fieldName, "SendMail")) {
    writer.WriteElementString(elementName, this.SendMail.ToString());
   }
   else if (string.Equals(fieldName, "SendSms")) {
    writer.WriteElementString(elementName, this.SendSms.ToString());
   }
   else if (string.Equals(fieldName, "SmsRecipients") && this.SmsRecipients != null && this.SmsRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.SmsRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null) {
    writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
   }
  }


  /// <inheritdoc/>
  protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {

   if (string.Equals(fieldName, "Active")) {
    writer.WriteElementString(elementName, this.Active.ToString());
   }
   else if (string.Equals(fieldName, "Code") && this.Code != null) {
    writer.WriteElementString(elementName, this.Code.ToString());
   }
   else if (string.Equals(fieldName, "Description") && this.Description != null) {
    writer.WriteElementString(elementName, this.Description.ToString());
   }
   else if (string.Equals(fieldName, "EmailRecipients") && this.EmailRecipients != null && this.EmailRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.EmailRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "HomePageRecipients") && this.HomePageRecipients != null && this.HomePageRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.HomePageRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "Name") && this.Name != null) {
    writer.WriteElementString(elementName, this.Name.ToString());
   }
   else if (string.Equals(fieldName, "Owners") && this.Owners != null && this.Owners.Count > 0) {
    writer.WriteStartElement(elementName);
    this.Owners.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    writer.WriteElementString(elementName, this.SendHomePage.ToString());
   }
   else if (string.Equals(fieldName, "SendMail")) {
    writer.WriteElementString(elementName, this.SendMail.ToString());
   }
   else if (string.Equals(fieldName, "SendSms")) {
    writer.WriteElementString(elementName, this.SendSms.ToString());
   }
   else if (string.Equals(fieldName, "SmsRecipients") && this.SmsRecipients != null && this.SmsRecipients.Count > 0) {
    writer.WriteStartElement(elementName);
    this.SmsRecipients.ToXml(writer, elemConfig);
    writer.WriteEndElement();
   }
   else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null) {
    writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
   }
  }


  /// <inheritdoc/>
  protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {

   if (string.Equals(fieldName, "Active")) {
    reader.Read();
    this.Active = Convert.ToBoolean(reader.Value);
    reader.Read();
   }
   else if (string.Equals(fieldName, "Code")) { 
    reader.Read();
    this.Code = reader.Value; 
    reader.Read();
   }
   else if (string.Equals(fieldName, "Description")) { 
    reader.Read();
    this.Description = reader.Value; 
    reader.Read();
   }
   else if (string.Equals(fieldName, "EmailRecipients")) {
    this.EmailRecipients = new EntityList<AlertGroupRecipient>(reader, elemConfig);
   }
   else if (string.Equals(fieldName, "HomePageRecipients")) {
    this.HomePageRecipients = new EntityList<AlertGroupRecipient>(reader, elemConfig);
   }
   else if (string.Equals(fieldName, "Name")) { 
    reader.Read();
    this.Name = reader.Value; 
    reader.Read();
   }
   else if (string.Equals(fieldName, "Owners")) {
    this.Owners = new EntityList<Owner>(reader, elemConfig);
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    reader.Read();
    this.SendHomePage = Convert.ToBoolean(reader.Value);
    reader.Read();
   }
   else if (string.Equals(fieldName, "SendMail")) {
    reader.Read();
    this.SendMail = Convert.ToBoolean(reader.Value);
    reader.Read();
   }
   else if (string.Equals(fieldName, "SendSms")) {
    reader.Read();
    this.SendSms = Convert.ToBoolean(reader.Value);
    reader.Read();
   }
   else if (string.Equals(fieldName, "SmsRecipients")) {
    this.SmsRecipients = new EntityList<AlertGroupRecipient>(reader, elemConfig);
   }
   else if (string.Equals(fieldName, "UniqueIdentifier")) { 
    reader.Read();
    this.UniqueIdentifier = reader.Value; 
    reader.Read();
   }
  }

  /// <inheritdoc/>
  public override void SetFieldValue(string fieldName, string fieldValue) {

   if (string.Equals(fieldName, "Active")) {
    this._Active = Convert.ToBoolean(fieldValue);
   }
   else if (string.Equals(fieldName, "Code")) {
    this._Code = fieldValue;
   } else if (string.Equals(fieldName, "Description")) {
    this._Description = fieldValue;
   }
   else if (string.Equals(fieldName, "EmailRecipients")) {
    throw new NotSupportedException( "Cannot set the value of the composition field named \"EmailRecipients\" from a String because its not supported!");
   }
   else if (string.Equals(fieldName, "HomePageRecipients")) {
    throw new NotSupportedException( "Cannot set the value of the composition field named \"HomePageRecipients\" from a String because its not supported!");
   }
   else if (string.Equals(fieldName, "Name")) {
    this._Name = fieldValue;
   }
   else if (string.Equals(fieldName, "Owners")) {
    throw new NotSupportedException( "Cannot set the value of the composition field named \"Owners\" from a String because its not supported!");
   }
   else if (string.Equals(fieldName, "SendHomePage")) {
    this._SendHomePage = Convert.ToBoolean(fieldValue);
   }
   else if (string.Equals(fieldName, "SendMail")) {
    this._SendMail = Convert.ToBoolean(fieldValue);
   }
   else if (string.Equals(fieldName, "SendSms")) {
    this._SendSms = Convert.ToBoolean(fieldValue);
   }
   else if (string.Equals(fieldName, "SmsRecipients")) {
    throw new NotSupportedException( "Cannot set the value of the composition field named \"SmsRecipients\" from a String because its not supported!");
   }
   else if (string.Equals(fieldName, "UniqueIdentifier")) {
    this.UniqueIdentifier = fieldValue;
   }
  }

  /// <inheritdoc/>
  public override void SetAggregationValue(string fieldName, BaseEntity value) {

   // Throw exceptin if no match exists.

   throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
  }

  /// <inheritdoc/>
  public override List<AggregationPropertyInformation> GetAggregationsInfo() {
   List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
   return aggregations;
  }

  /// <inheritdoc/>
  public override void MarkCompositionsNew(bool deep) {

   foreach(BaseEntity obj in this.EmailRecipients) { obj.MarkNew(deep); }
   foreach(BaseEntity obj in this.HomePageRecipients) { obj.MarkNew(deep); }
   foreach(BaseEntity obj in this.Owners) { obj.MarkNew(deep); }
   foreach(BaseEntity obj in this.SmsRecipients) { obj.MarkNew(deep); }
  }
  #endregion

  #region XML Serialization
  private static object _xmlConfigLockObj = new object();
  private static XmlSerializationConfig _defaultXmlConfig = null;

  /// <inheritdoc/>
  public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
   if(_defaultXmlConfig == null) {
    lock(_xmlConfigLockObj){
     if(_defaultXmlConfig == null) {
      var xmlConfig = new XmlSerializationConfig();
      var xmlAttributeConfig = new AttributeXmlSerializationConfig();
      var xmlElemConfig = new ElementXmlSerializationConfig();

      xmlConfig.AddFieldSerialization("Id", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("VersionNumber", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("Active", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("Code", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("Description", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("EmailRecipients", xmlElemConfig);
      xmlConfig.AddFieldSerialization("HomePageRecipients", xmlElemConfig);
      xmlConfig.AddFieldSerialization("Name", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("Owners", xmlElemConfig);
      xmlConfig.AddFieldSerialization("SendHomePage", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("SendMail", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("SendSms", xmlAttributeConfig);
      xmlConfig.AddFieldSerialization("SmsRecipients", xmlElemConfig);
      xmlConfig.AddFieldSerialization("UniqueIdentifier", xmlAttributeConfig);
      _defaultXmlConfig = xmlConfig;
     } 
    }
   }
   return _defaultXmlConfig;
  }



  #endregion

  #region Comparacoes

  /// <inheritdoc/>
  public override bool Equals(object other) {
   return other is AlertGroup && this.Equals((AlertGroup) other, null);
  }

  /// <inheritdoc/>
  public override int GetHashCode() {
   return base.GetHashCode();
  }

  /// <inheritdoc/>
  public bool Equals(AlertGroup other, BaseEntityComparisonOptionsCollection compareOptionsList) {
   return this.Equals(other, compareOptionsList, null);
  }

  /// <inheritdoc/>
  public bool Equals(AlertGroup other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {

   bool isEqual = true;

   if(compareHandler == null || compareHandler(this, other)) {


    if (other != null) {
     BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
     bool compareAll = options == null || options.CompareAllValues;
     if (isEqual) { 
      if (options == null || options.ShouldCompare("Active")) { 
       isEqual = this.Active.Equals(other.Active); 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("Code")) { 
       if (other.Code == null && this.Code == null)  { isEqual = true; }
       else if (this.Code != null  && other.Code != null)  { isEqual = this.Code.Equals(other.Code); }
       else isEqual = false; 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("Description")) { 
       if (other.Description == null && this.Description == null)  { isEqual = true; }
       else if (this.Description != null  && other.Description != null)  { isEqual = this.Description.Equals(other.Description); }
       else isEqual = false; 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("EmailRecipients")) { 
       if (other.EmailRecipients == null && this.EmailRecipients == null) { isEqual = true; }
       else if (this.EmailRecipients != null && other.EmailRecipients != null) {
        if (this.EmailRecipients.Count == other.EmailRecipients.Count ) {
         for (int i = 0; isEqual && i < this.EmailRecipients.Count; i++ ) {
          if (this.EmailRecipients[i] == null && other.EmailRecipients[i] == null) {
           isEqual = true;
          }
          else if (this.EmailRecipients[i] != null && other.EmailRecipients[i] != null) {
           isEqual = (this.EmailRecipients[i]).Equals(other.EmailRecipients[i], compareOptionsList, compareHandler );
          }
          else {
           isEqual = false; break;
          }
         }
        }
        else {
         isEqual = false;
        }
       } else {
        isEqual = false; 
       }
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("HomePageRecipients")) { 
       if (other.HomePageRecipients == null && this.HomePageRecipients == null) { isEqual = true; }
       else if (this.HomePageRecipients != null && other.HomePageRecipients != null) {
        if (this.HomePageRecipients.Count == other.HomePageRecipients.Count ) {
         for (int i = 0; isEqual && i < this.HomePageRecipients.Count; i++ ) {
          if (this.HomePageRecipients[i] == null && other.HomePageRecipients[i] == null) {
           isEqual = true;
          }
          else if (this.HomePageRecipients[i] != null && other.HomePageRecipients[i] != null) {
           isEqual = (this.HomePageRecipients[i]).Equals(other.HomePageRecipients[i], compareOptionsList, compareHandler );
          }
          else {
           isEqual = false; break;
          }
         }
        }
        else {
         isEqual = false;
        }
       } else {
        isEqual = false; 
       }
      } 
     }
     if (isEqual) {
      if (compareAll ) {
       if (options == null || options.ShouldCompare("Id")) { 
        isEqual = this.Id.Equals(other.Id); 
       } 
      }
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("Name")) { 
       if (other.Name == null && this.Name == null)  { isEqual = true; }
       else if (this.Name != null  && other.Name != null)  { isEqual = this.Name.Equals(other.Name); }
       else isEqual = false; 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("Owners")) { 
       if (other.Owners == null && this.Owners == null) { isEqual = true; }
       else if (this.Owners != null && other.Owners != null) {
        if (this.Owners.Count == other.Owners.Count ) {
         for (int i = 0; isEqual && i < this.Owners.Count; i++ ) {
          if (this.Owners[i] == null && other.Owners[i] == null) {
           isEqual = true;
          }
          else if (this.Owners[i] != null && other.Owners[i] != null) {
           isEqual = (this.Owners[i]).Equals(other.Owners[i], compareOptionsList, compareHandler );
          }
          else {
           isEqual = false; break;
          }
         }
        }
        else {
         isEqual = false;
        }
       } else {
        isEqual = false; 
       }
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("SendHomePage")) { 
       isEqual = this.SendHomePage.Equals(other.SendHomePage); 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("SendMail")) { 
       isEqual = this.SendMail.Equals(other.SendMail); 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("SendSms")) { 
       isEqual = this.SendSms.Equals(other.SendSms); 
      } 
     }
     if (isEqual) { 
      if (options == null || options.ShouldCompare("SmsRecipients")) { 
       if (other.SmsRecipients == null && this.SmsRecipients == null) { isEqual = true; }
       else if (this.SmsRecipients != null && other.SmsRecipients != null) {
        if (this.SmsRecipients.Count == other.SmsRecipients.Count ) {
         for (int i = 0; isEqual && i < this.SmsRecipients.Count; i++ ) {
          if (this.SmsRecipients[i] == null && other.SmsRecipients[i] == null) {
           isEqual = true;
          }
          else if (this.SmsRecipients[i] != null && other.SmsRecipients[i] != null) {
           isEqual = (this.SmsRecipients[i]).Equals(other.SmsRecipients[i], compareOptionsList, compareHandler );
          }
          else {
           isEqual = false; break;
          }
         }
        }
        else {
         isEqual = false;
        }
       } else {
        isEqual = false; 
       }
      } 
     }

     if (isEqual && (options == null || options.ShouldCompare("UniqueIdentifier")) ) { 

      if (other.UniqueIdentifier == null && this.UniqueIdentifier == null) { isEqual = true; }
      else if (this.UniqueIdentifier != null && other.UniqueIdentifier != null) { isEqual = this.UniqueIdentifier.Equals(other.UniqueIdentifier); }
      else isEqual = false;
     }

    } else { 
     isEqual = false;
    }
   }

   return isEqual;
  }
  #endregion


  /// <inheritdoc/>
  public override Repository GetRepository() {
   return Repository;
  }

  /// <inheritdoc/>
  public override bool AutoMergeIsPossible(BaseEntity entity) {

   AlertGroup modified = (AlertGroup) entity;

   if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
    foreach(string dirtyProperty in this.DirtyProperties) {
     switch(dirtyProperty)
     {
      case "Active" : { 
       if(!((bool)this.GetPersistenceValue("Active")).Equals(modified.Active)) {
        return false; 
       } 
       break; 
       } 
      case "Code" : { 
       if(!string.Equals((string)this.GetPersistenceValue("Code"), modified.Code)) {
        return false; 
       } 
       break; 
       } 
      case "Description" : { 
       if(!string.Equals((string)this.GetPersistenceValue("Description"), modified.Description)) {
        return false; 
       } 
       break; 
       } 
      case "Name" : { 
       if(!string.Equals((string)this.GetPersistenceValue("Name"), modified.Name)) {
        return false; 
       } 
       break; 
       } 
      case "SendHomePage" : { 
       if(!((bool)this.GetPersistenceValue("SendHomePage")).Equals(modified.SendHomePage)) {
        return false; 
       } 
       break; 
       } 
      case "SendMail" : { 
       if(!((bool)this.GetPersistenceValue("SendMail")).Equals(modified.SendMail)) {
        return false; 
       } 
       break; 
       } 
      case "SendSms" : { 
       if(!((bool)this.GetPersistenceValue("SendSms")).Equals(modified.SendSms)) {
        return false; 
       } 
       break; 
       } 
      case "UniqueIdentifier" : { 
       if(!string.Equals((string)this.GetPersistenceValue("UniqueIdentifier"), modified.UniqueIdentifier)) {
        return false; 
       } 
       break; 
       } 

     }
    }
   }

   return true;
  }

  /// <inheritdoc/>
  public override void MergeVersions(BaseEntity entity) {
   AlertGroup modified = (AlertGroup) entity;
   if (!IsDirtyProperty("Active")) this.Active = modified.Active;
   if (!IsDirtyProperty("Code")) this.Code = modified.Code;
   if (!IsDirtyProperty("Description")) this.Description = modified.Description;
   if (!IsDirtyProperty("Name")) this.Name = modified.Name;
   if (!IsDirtyProperty("SendHomePage")) this.SendHomePage = modified.SendHomePage;
   if (!IsDirtyProperty("SendMail")) this.SendMail = modified.SendMail;
   if (!IsDirtyProperty("SendSms")) this.SendSms = modified.SendSms;
   if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = modified.UniqueIdentifier;
   this.VersionNumber = modified.VersionNumber;
  }

  /// <inheritdoc/>
  protected override void OnAfterPersist() {

   base.OnAfterPersist();
   // Handle after persist of composition elements in Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup.EmailRecipients
   if (this.EmailRecipientsFilled) { 
    foreach (AlertGroupRecipient item in this.EmailRecipients) { 
     item.IsDirty = false;
     item.AfterPersist();
    }
   }
   if (this.EmailRecipientsRemovedIdsFilled && this.EmailRecipients.RemovedIds != null) { 
    this.EmailRecipients.RemovedIds.Clear(); 
   }
   // Handle after persist of composition elements in Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup.HomePageRecipients
   if (this.HomePageRecipientsFilled) { 
    foreach (AlertGroupRecipient item in this.HomePageRecipients) { 
     item.IsDirty = false;
     item.AfterPersist();
    }
   }
   if (this.HomePageRecipientsRemovedIdsFilled && this.HomePageRecipients.RemovedIds != null) { 
    this.HomePageRecipients.RemovedIds.Clear(); 
   }
   // Handle after persist of composition elements in Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup.Owners
   if (this.OwnersFilled) { 
    foreach (Owner item in this.Owners) { 
     item.IsDirty = false;
     item.AfterPersist();
    }
   }
   if (this.OwnersRemovedIdsFilled && this.Owners.RemovedIds != null) { 
    this.Owners.RemovedIds.Clear(); 
   }
   // Handle after persist of composition elements in Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup.SmsRecipients
   if (this.SmsRecipientsFilled) { 
    foreach (AlertGroupRecipient item in this.SmsRecipients) { 
     item.IsDirty = false;
     item.AfterPersist();
    }
   }
   if (this.SmsRecipientsRemovedIdsFilled && this.SmsRecipients.RemovedIds != null) { 
    this.SmsRecipients.RemovedIds.Clear(); 
   }
  }

  /// <inheritdoc/>
  protected override void FillInternal (IDataReader dr) {

   base.FillInternal(dr);

   if(!dr.IsDBNull(dr.GetOrdinal("Active"))) { 
    this._Active = GetBoolean(dr, "Active"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("Code"))) { 
    this._Code = GetString(dr, "Code"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("Description"))) { 
    this._Description = GetString(dr, "Description"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("Name"))) { 
    this._Name = GetString(dr, "Name"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("SendHomePage"))) { 
    this._SendHomePage = GetBoolean(dr, "SendHomePage"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("SendMail"))) { 
    this._SendMail = GetBoolean(dr, "SendMail"); 
   }
   if(!dr.IsDBNull(dr.GetOrdinal("SendSms"))) { 
    this._SendSms = GetBoolean(dr, "SendSms"); 
   }
  }
  #region Search Indexing
  /// <inheritdoc/>
  public static bool IsIndexable { get { return true; } }

  /// <inheritdoc/>
  public override string GetIndexRawData() {
   StringBuilder strBuilder = new StringBuilder();
   strBuilder.Append(Name);
   return (strBuilder.ToString().Trim()); 
  }

  #endregion


  #region Validation logic


  #region Field Validators
  /// <inheritdoc/>
  public virtual void Validate() {
   if (BaseValidationContext.Current.Nodes.Contains("Name") && this.Name == null) {
    BaseValidationContext.Current.AddValidationMessage("Name", new ValidationMessage() { Text = "Name is required.", MessageType = MessageType.Error });
   }
   if (BaseValidationContext.Current.Nodes.Contains("UniqueIdentifier") && this.UniqueIdentifier == null) {
    BaseValidationContext.Current.AddValidationMessage("UniqueIdentifier", new ValidationMessage() { Text = "UniqueIdentifier is required.", MessageType = MessageType.Error });
   }
  }
  #endregion

  #endregion
 }
}
