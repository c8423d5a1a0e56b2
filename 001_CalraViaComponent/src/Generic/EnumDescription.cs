using System;

namespace CalraVia.Generic
{
    /// <summary>
    /// Describes an enum (or one of its values) for the condition captions: the locale key, its
    /// order and the default caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false)]
    public class EnumDescriptionAttribute : Attribute
    {
        private readonly string key;
        private readonly int order;
        private readonly string description;

        public EnumDescriptionAttribute(string key, int order)
            : this(key, order, string.Empty)
        {
        }

        public EnumDescriptionAttribute(string key, int order, string description)
        {
            this.key = key;
            this.order = order;
            this.description = description;
        }

        public string Key
        {
            get { return key; }
        }

        public int Order
        {
            get { return order; }
        }

        public string Description
        {
            get { return description; }
        }
    }
}
