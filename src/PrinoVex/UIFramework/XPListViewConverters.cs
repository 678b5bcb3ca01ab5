/*
 * Type converters let a design surface write XPListViewGroup and XPListViewItem values as
 * constructor calls. Each converter reports that it can convert to InstanceDescriptor. For a value
 * of its own type, it builds the descriptor from a public constructor and the object's current
 * properties. Any other target type or value goes to the base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Lets the designer write a group as new XPListViewGroup(text, index).
    /// </summary>
    public class XPListViewGroupConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // The base answer is kept, so other targets such as string still convert.
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            XPListViewGroup group = value as XPListViewGroup;
            if (destinationType == typeof(InstanceDescriptor) && group != null)
            {
                // GetConstructor matches only this exact (string, int) signature, and the argument
                // order, text then index, must follow it.
                return new InstanceDescriptor(
                    typeof(XPListViewGroup).GetConstructor(new Type[] { typeof(string), typeof(int) }),
                    new object[] { group.GroupText, group.GroupIndex });
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Lets the designer write an item as new XPListViewItem(items, imageIndex, groupIndex).
    /// </summary>
    public class XPListViewItemConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// The base is ExpandableObjectConverter, so other conversions of an item behave as that
        /// class defines them.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            XPListViewItem item = value as XPListViewItem;
            if (destinationType == typeof(InstanceDescriptor) && item != null)
            {
                // Example: an item made from {"key", "value"} with image 2 and group 1 yields its
                // sub-item texts, 2 and 1, which rebuild an equal item, as the converter test
                // checks.
                return new InstanceDescriptor(
                    typeof(XPListViewItem).GetConstructor(new Type[] { typeof(string[]), typeof(int), typeof(int) }),
                    new object[] { item.SubItemsArray, item.ImageIndex, item.GroupIndex });
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
