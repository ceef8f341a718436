// Stand-in for the designer's extensibility API (the host's, not rebuilt): the attribute table
// through which a design assembly hands its metadata to the designer.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// Implemented by a design assembly's metadata provider.
	/// </summary>
	public interface IProvideAttributeTable
	{
		AttributeTable AttributeTable { get; }
	}

	/// <summary>
	/// Names, at assembly level, the type that provides a design assembly's attribute table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ProvideMetadataAttribute : Attribute
	{
		public ProvideMetadataAttribute(Type metadataProviderType)
		{
			MetadataProviderType = metadataProviderType;
		}

		public Type MetadataProviderType { get; private set; }
	}

	/// <summary>
	/// Collects attributes for types and their members; the type's own attributes are kept under
	/// an empty member name. Attributes added more than once for one type or member are merged.
	/// </summary>
	public sealed class AttributeTableBuilder
	{
		private readonly Dictionary<Type, Dictionary<string, List<Attribute>>> _attributes = new Dictionary<Type, Dictionary<string, List<Attribute>>>();

		public void AddCustomAttributes(Type type, params Attribute[] attributes)
		{
			AddCustomAttributes(type, string.Empty, attributes);
		}

		public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes)
		{
			Dictionary<string, List<Attribute>> members;
			if (!_attributes.TryGetValue(ownerType, out members))
			{
				members = new Dictionary<string, List<Attribute>>();
				_attributes.Add(ownerType, members);
			}
			List<Attribute> list;
			if (!members.TryGetValue(memberName, out list))
			{
				list = new List<Attribute>();
				members.Add(memberName, list);
			}
			list.AddRange(attributes);
		}

		public AttributeTable CreateTable()
		{
			return new AttributeTable(_attributes);
		}
	}

	/// <summary>
	/// The attributes a design assembly gives to types and their members, as a designer reads them.
	/// </summary>
	public sealed class AttributeTable
	{
		private readonly Dictionary<Type, Dictionary<string, List<Attribute>>> _attributes;

		internal AttributeTable(Dictionary<Type, Dictionary<string, List<Attribute>>> attributes)
		{
			_attributes = attributes;
		}

		/// <summary>
		/// The types that have attributes in this table, in the order they were first added.
		/// </summary>
		public IEnumerable<Type> AttributeTypes
		{
			get { return _attributes.Keys; }
		}

		public IEnumerable<Attribute> GetCustomAttributes(Type type)
		{
			return GetCustomAttributes(type, string.Empty);
		}

		public IEnumerable<Attribute> GetCustomAttributes(Type ownerType, string memberName)
		{
			Dictionary<string, List<Attribute>> members;
			List<Attribute> list;
			if (_attributes.TryGetValue(ownerType, out members) && members.TryGetValue(memberName, out list))
			{
				return list;
			}
			return new Attribute[0];
		}
	}
}
