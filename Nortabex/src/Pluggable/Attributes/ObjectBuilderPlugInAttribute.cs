using System;


namespace Nortabex.Pluggable.Attributes
{
    /// <summary>
    /// Attribute for object builders.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectBuilderPlugInAttribute : Attribute
    {
        /// <summary>
        /// Holds whatever text the plug-in passes in; null is accepted and stored as is.
        /// </summary>
        string m_description;

        /// <summary>
        /// Constructor for the attribute.
        /// </summary>
        /// <param name="description">The description can be applied to the object.</param>
        public ObjectBuilderPlugInAttribute(string description)
        {
            m_description = description;
        }

        /// <summary>
        /// The setter lets the description be changed after construction, though the scan only
        /// checks that the attribute is present.
        /// </summary>
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
            }
        }
    }
}
