// Stand-in for NAnt.Core (NAnt is not served): the attributes that name tasks, their XML
// attributes, child elements and functions; only the members this project calls.
using System;

namespace NAnt.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ElementNameAttribute : Attribute
    {
        public ElementNameAttribute(string name)
        {
            // Here a null or blank name is stored as given, whereas NAnt's attribute rejects it
            // with an exception.
            Name = name;
        }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TaskNameAttribute : ElementNameAttribute
    {
        public TaskNameAttribute(string name) : base(name) { }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class TaskAttributeAttribute : Attribute
    {
        public TaskAttributeAttribute(string name)
        {
            Name = name;
            ExpandProperties = true;
        }

        public string Name { get; set; }

        public bool Required { get; set; }

        public bool ExpandProperties { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true)]
    public class BuildElementAttribute : Attribute
    {
        public BuildElementAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public bool Required { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true)]
    public class BuildElementArrayAttribute : BuildElementAttribute
    {
        public BuildElementArrayAttribute(string name) : base(name) { }

        public Type ElementType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true)]
    public class BuildElementCollectionAttribute : BuildElementAttribute
    {
        public BuildElementCollectionAttribute(string collectionName, string childElementName) : base(collectionName)
        {
            ChildElementName = childElementName;
        }

        public string ChildElementName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class StringValidatorAttribute : Attribute
    {
        public StringValidatorAttribute()
        {
            AllowEmpty = true;
        }

        public bool AllowEmpty { get; set; }

        public string Expression { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class BooleanValidatorAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class Int32ValidatorAttribute : Attribute
    {
        /// <summary>
        /// Both bounds stay 0 here, whereas NAnt's parameterless validator defaults to the full
        /// Int32 range.
        /// </summary>
        public Int32ValidatorAttribute() { }

        public Int32ValidatorAttribute(int minValue, int maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class FunctionSetAttribute : Attribute
    {
        public FunctionSetAttribute(string prefix, string category)
        {
            Prefix = prefix;
            Category = category;
        }

        public string Prefix { get; set; }

        public string Category { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class FunctionAttribute : Attribute
    {
        public FunctionAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
