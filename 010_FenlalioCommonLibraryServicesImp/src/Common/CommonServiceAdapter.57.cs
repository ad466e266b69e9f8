using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable wire counter kind to the entity kind. Null maps to null; any value not
        /// listed below, such as an integer cast that names no member, throws NotSupportedException
        /// rather than passing through unchecked.
        /// </summary>
        public static CounterTypeEnum? Transform(CounterTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if(enumDcValue.Value == CounterTypeDataContract.NewEntityCreated)
                {
                return CounterTypeEnum.NewEntityCreated;
            }
            if(enumDcValue.Value == CounterTypeDataContract.EntityRead)
            {
                return CounterTypeEnum.EntityRead;
            }
            if(enumDcValue.Value == CounterTypeDataContract.FullEntityRead)
            {
                return CounterTypeEnum.FullEntityRead;
            }
            if(enumDcValue.Value == CounterTypeDataContract.EntityUpdated)
            {
                return CounterTypeEnum.EntityUpdated;
            }
            if(enumDcValue.Value == CounterTypeDataContract.EntityDeleted)
            {
                return CounterTypeEnum.EntityDeleted;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ParentRead)
            {
                return CounterTypeEnum.ParentRead;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ObjectAuditingFieldsSet)
            {
                return CounterTypeEnum.ObjectAuditingFieldsSet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ScalarPropertySet)
            {
                return CounterTypeEnum.ScalarPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ReferencePropertySet)
            {
                return CounterTypeEnum.ReferencePropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ForeignKeyPropertySet)
            {
                return CounterTypeEnum.ForeignKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ReferenceSourceKeyPropertySet)
            {
                return CounterTypeEnum.ReferenceSourceKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ReferenceTargetKeyPropertySet)
            {
                return CounterTypeEnum.ReferenceTargetKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CollectionReferencePropertySet)
            {
                return CounterTypeEnum.CollectionReferencePropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CollectionForeignKeyPropertySet)
            {
                return CounterTypeEnum.CollectionForeignKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CollectionReferenceSourceKeyPropertySet)
            {
                return CounterTypeEnum.CollectionReferenceSourceKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CollectionReferenceTargetKeyPropertySet)
            {
                return CounterTypeEnum.CollectionReferenceTargetKeyPropertySet;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CodeContractIncluded)
            {
                return CounterTypeEnum.CodeContractIncluded;
            }
            if(enumDcValue.Value == CounterTypeDataContract.ConstraintsIncluded)
            {
                return CounterTypeEnum.ConstraintsIncluded;
            }
            // Reached only for a value that has no branch above. A member added to either enum
            // must get a branch here and in the three other counter overloads, or that member will
            // throw at run time.
            throw new System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a wire list of counter kinds to the entity list. A null or empty list gives
        /// null, never an empty list, so callers must check for null. Each item goes through the
        /// non-nullable overload, so one unsupported value throws and no partial list is returned.
        /// </summary>
        public static CustomList<CounterTypeEnum> Transform(CustomListDataContract<CounterTypeDataContract> enumDcListValue)
        {
            CustomList<CounterTypeEnum> list = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<CounterTypeEnum>();
                // The paging flag is copied before the items are added so the result reports
                // whether the service held back more entries, exactly as the incoming list did.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The input is read through Items while Count is taken from the list object
                // itself; the emptiness check relies on the two agreeing.
                foreach (CounterTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // enumDcValue is not nullable here, so this call resolves to the non-nullable
                    // counter overload, which is not shown in this file; the nullable overload
                    // would return null, and adding that to a non-nullable list would not compile.
                    list.Add(Transform(enumDcValue));
                }
            }
            return list;
        }  
        
        /// <summary>
        /// Maps an entity counter kind to the wire kind one member at a time by name, so the two
        /// enums may number their members differently. An unlisted value throws
        /// NotSupportedException.
        /// </summary>
        public static CounterTypeDataContract Transform(CounterTypeEnum enumValue)
        {
            if(enumValue == CounterTypeEnum.NewEntityCreated)
            {
                return CounterTypeDataContract.NewEntityCreated;
            }
            if(enumValue == CounterTypeEnum.EntityRead)
            {
                return CounterTypeDataContract.EntityRead;
            }
            if(enumValue == CounterTypeEnum.FullEntityRead)
            {
                return CounterTypeDataContract.FullEntityRead;
            }
            if(enumValue == CounterTypeEnum.EntityUpdated)
            {
                return CounterTypeDataContract.EntityUpdated;
            }
            if(enumValue == CounterTypeEnum.EntityDeleted)
            {
                return CounterTypeDataContract.EntityDeleted;
            }
            if(enumValue == CounterTypeEnum.ParentRead)
            {
                return CounterTypeDataContract.ParentRead;
            }
            if(enumValue == CounterTypeEnum.ObjectAuditingFieldsSet)
            {
                return CounterTypeDataContract.ObjectAuditingFieldsSet;
            }
            if(enumValue == CounterTypeEnum.ScalarPropertySet)
            {
                return CounterTypeDataContract.ScalarPropertySet;
            }
            if(enumValue == CounterTypeEnum.ReferencePropertySet)
            {
                return CounterTypeDataContract.ReferencePropertySet;
            }
            if(enumValue == CounterTypeEnum.ForeignKeyPropertySet)
            {
                return CounterTypeDataContract.ForeignKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.ReferenceSourceKeyPropertySet)
            {
                return CounterTypeDataContract.ReferenceSourceKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.ReferenceTargetKeyPropertySet)
            {
                return CounterTypeDataContract.ReferenceTargetKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.CollectionReferencePropertySet)
            {
                return CounterTypeDataContract.CollectionReferencePropertySet;
            }
            if(enumValue == CounterTypeEnum.CollectionForeignKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionForeignKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.CollectionReferenceSourceKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionReferenceSourceKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.CollectionReferenceTargetKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionReferenceTargetKeyPropertySet;
            }
            if(enumValue == CounterTypeEnum.CodeContractIncluded)
            {
                return CounterTypeDataContract.CodeContractIncluded;
            }
            if(enumValue == CounterTypeEnum.ConstraintsIncluded)
            {
                return CounterTypeDataContract.ConstraintsIncluded;
            }
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Nullable form of the overload above, with the same branches repeated inline. Null passes
        /// through as null, and an unlisted value throws NotSupportedException.
        /// </summary>
        public static CounterTypeDataContract? Transform(CounterTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if(enumValue.Value == CounterTypeEnum.NewEntityCreated)
                {
                return CounterTypeDataContract.NewEntityCreated;
            }
            if(enumValue.Value == CounterTypeEnum.EntityRead)
            {
                return CounterTypeDataContract.EntityRead;
            }
            if(enumValue.Value == CounterTypeEnum.FullEntityRead)
            {
                return CounterTypeDataContract.FullEntityRead;
            }
            if(enumValue.Value == CounterTypeEnum.EntityUpdated)
            {
                return CounterTypeDataContract.EntityUpdated;
            }
            if(enumValue.Value == CounterTypeEnum.EntityDeleted)
            {
                return CounterTypeDataContract.EntityDeleted;
            }
            if(enumValue.Value == CounterTypeEnum.ParentRead)
            {
                return CounterTypeDataContract.ParentRead;
            }
            if(enumValue.Value == CounterTypeEnum.ObjectAuditingFieldsSet)
            {
                return CounterTypeDataContract.ObjectAuditingFieldsSet;
            }
            if(enumValue.Value == CounterTypeEnum.ScalarPropertySet)
            {
                return CounterTypeDataContract.ScalarPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.ReferencePropertySet)
            {
                return CounterTypeDataContract.ReferencePropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.ForeignKeyPropertySet)
            {
                return CounterTypeDataContract.ForeignKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.ReferenceSourceKeyPropertySet)
            {
                return CounterTypeDataContract.ReferenceSourceKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.ReferenceTargetKeyPropertySet)
            {
                return CounterTypeDataContract.ReferenceTargetKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.CollectionReferencePropertySet)
            {
                return CounterTypeDataContract.CollectionReferencePropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.CollectionForeignKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionForeignKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.CollectionReferenceSourceKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionReferenceSourceKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.CollectionReferenceTargetKeyPropertySet)
            {
                return CounterTypeDataContract.CollectionReferenceTargetKeyPropertySet;
            }
            if(enumValue.Value == CounterTypeEnum.CodeContractIncluded)
            {
                return CounterTypeDataContract.CodeContractIncluded;
            }
            if(enumValue.Value == CounterTypeEnum.ConstraintsIncluded)
            {
                return CounterTypeDataContract.ConstraintsIncluded;
            }
            throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Converts an entity list of counter kinds to its wire form. A null or empty list gives
        /// null rather than an empty contract, and the receiving side's list overload maps that
        /// null back to null, so emptiness survives the round trip only as null.
        /// </summary>
        public static CustomListDataContract<CounterTypeDataContract> Transform(CustomList<CounterTypeEnum> enumList)
        {
            CustomListDataContract<CounterTypeDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<CounterTypeDataContract>();
                // Items starts out unset on a new contract, so it is created here before anything
                // is added; without this the Add below would fail on a null reference.
                list.Items = new CustomList<CounterTypeDataContract>();
                // The paging flag is carried over so a client can tell that the service has more
                // entries than this page holds.
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CounterTypeEnum enumValue in enumList)
                {
                    // enumValue is not nullable, so this uses the non-nullable overload, and an
                    // unsupported member throws before the list is returned.
                    list.Items.Add(Transform(enumValue));
                }
            }
            return list;
        }        public static UserRegisterSecurityQuestionEnum Transform(UserRegisterSecurityQuestionDataContract enumDcValue) {
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyMother)
            {
                return UserRegisterSecurityQuestionEnum.MyMother;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyFather)
            {
                return UserRegisterSecurityQuestionEnum.MyFather;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyGrandfather)
            {
                return UserRegisterSecurityQuestionEnum.MyGrandfather;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyBestFriend)
            {
                return UserRegisterSecurityQuestionEnum.MyBestFriend;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyFirstCar)
            {
                return UserRegisterSecurityQuestionEnum.MyFirstCar;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.MyFirstPet)
            {
                return UserRegisterSecurityQuestionEnum.MyFirstPet;
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable form: a missing question stays null, while a value that is present but unlisted
        /// throws just as it does in the non-nullable form.
        /// </summary>
        public static UserRegisterSecurityQuestionEnum? Transform(UserRegisterSecurityQuestionDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyMother)
                {
                return UserRegisterSecurityQuestionEnum.MyMother;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyFather)
            {
                return UserRegisterSecurityQuestionEnum.MyFather;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyGrandfather)
            {
                return UserRegisterSecurityQuestionEnum.MyGrandfather;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyBestFriend)
            {
                return UserRegisterSecurityQuestionEnum.MyBestFriend;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyFirstCar)
            {
                return UserRegisterSecurityQuestionEnum.MyFirstCar;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.MyFirstPet)
            {
                return UserRegisterSecurityQuestionEnum.MyFirstPet;
            }
            throw new System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// A null or empty list of questions gives null. Each item uses the non-nullable overload,
        /// so one unknown question makes the whole conversion throw.
        /// </summary>
        public static CustomList<UserRegisterSecurityQuestionEnum> Transform(CustomListDataContract<UserRegisterSecurityQuestionDataContract> enumDcListValue)
        {
            CustomList<UserRegisterSecurityQuestionEnum> list = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<UserRegisterSecurityQuestionEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionDataContract enumDcValue in enumDcListValue.Items)
                {
                    list.Add(Transform(enumDcValue));
                }
            }
            return list;
        }  
        
        /// <summary>
        /// Entity to wire mapping for security questions; it keeps the same six members as the
        /// reverse direction and must be changed together with it.
        /// </summary>
        public static UserRegisterSecurityQuestionDataContract Transform(UserRegisterSecurityQuestionEnum enumValue)
        {
            if(enumValue == UserRegisterSecurityQuestionEnum.MyMother)
            {
                return UserRegisterSecurityQuestionDataContract.MyMother;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.MyFather)
            {
                return UserRegisterSecurityQuestionDataContract.MyFather;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.MyGrandfather)
            {
                return UserRegisterSecurityQuestionDataContract.MyGrandfather;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.MyBestFriend)
            {
                return UserRegisterSecurityQuestionDataContract.MyBestFriend;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.MyFirstCar)
            {
                return UserRegisterSecurityQuestionDataContract.MyFirstCar;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.MyFirstPet)
            {
                return UserRegisterSecurityQuestionDataContract.MyFirstPet;
            }
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// A null question passes through as null; any other value is mapped by name or throws
        /// NotSupportedException.
        /// </summary>
        public static UserRegisterSecurityQuestionDataContract? Transform(UserRegisterSecurityQuestionEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyMother)
                {
                return UserRegisterSecurityQuestionDataContract.MyMother;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyFather)
            {
                return UserRegisterSecurityQuestionDataContract.MyFather;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyGrandfather)
            {
                return UserRegisterSecurityQuestionDataContract.MyGrandfather;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyBestFriend)
            {
                return UserRegisterSecurityQuestionDataContract.MyBestFriend;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyFirstCar)
            {
                return UserRegisterSecurityQuestionDataContract.MyFirstCar;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.MyFirstPet)
            {
                return UserRegisterSecurityQuestionDataContract.MyFirstPet;
            }
            throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// A null or empty list gives null. Otherwise Items is created before the paging flag and
        /// the values are copied, and any unknown question throws.
        /// </summary>
        public static CustomListDataContract<UserRegisterSecurityQuestionDataContract> Transform(CustomList<UserRegisterSecurityQuestionEnum> enumList)
        {
            CustomListDataContract<UserRegisterSecurityQuestionDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<UserRegisterSecurityQuestionDataContract>();
                // Without this line Items would still be null when the Add below runs.
                list.Items = new CustomList<UserRegisterSecurityQuestionDataContract>();
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionEnum enumValue in enumList)
                {
                    list.Items.Add(Transform(enumValue));
                }
            }
            return list;
        }        
        /// <summary>
        /// Maps a wire metadata context option to the entity option, covering six members. Any
        /// other value throws NotSupportedException, so an option added to the contract needs a
        /// branch here first.
        /// </summary>
        public static MetaObjectContextOptionEnum Transform(MetaObjectContextOptionDataContract enumDcValue)
        {
            if(enumDcValue == MetaObjectContextOptionDataContract.Current)
            {
                return MetaObjectContextOptionEnum.Current;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.Included)
            {
                return MetaObjectContextOptionEnum.Included;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.IncludedWithUsed)
            {
                return MetaObjectContextOptionEnum.IncludedWithUsed;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.IncludedWithOptimization)
            {
                return MetaObjectContextOptionEnum.IncludedWithOptimization;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.CurrentReplacedWithIncluded)
            {
                return MetaObjectContextOptionEnum.CurrentReplacedWithIncluded;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.CurrentReplacedWithIncludedWithUsed)
            {
                return MetaObjectContextOptionEnum.CurrentReplacedWithIncludedWithUsed;
            }
            // Only an option without a branch above reaches this line; the caller gets the
            // exception instead of a default option.
            throw new System.NotSupportedException();
        }
        
    }
}
