// Stand-in for the designer's extensibility API (the host's, not rebuilt): features that a
// designer runs for a control, such as the initializer it runs when the control is added.
using System;

namespace Microsoft.Windows.Design.Features
{
	/// <summary>
	/// Names a feature provider, such as a DefaultInitializer, for the type it is attached to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class FeatureAttribute : Attribute
	{
		public FeatureAttribute(Type featureProviderType)
		{
			FeatureProviderType = featureProviderType;
		}

		public Type FeatureProviderType { get; private set; }
	}
}

namespace Microsoft.Windows.Design.Model
{
	/// <summary>
	/// An item on the design surface.
	/// </summary>
	public class ModelItem
	{
		public ModelItem(Type itemType)
		{
			ItemType = itemType;
		}

		public Type ItemType { get; private set; }
	}

	/// <summary>
	/// Run by a designer when it adds a control to the design surface.
	/// </summary>
	public abstract class DefaultInitializer
	{
		public abstract void InitializeDefaults(ModelItem item);
	}
}
