// Stand-in for the designer's extensibility API (the host's, not rebuilt): the toolbox attributes
// that the design assembly and its host use.
using System;

namespace Microsoft.Windows.Design
{
	/// <summary>
	/// How a type is offered in the toolbox.
	/// </summary>
	public enum ToolboxBrowsableBehavior
	{
		AddedByDefault = 0,
		CanBeAdded = 1,
		Disabled = 2
	}

	/// <summary>
	/// Says whether a type is shown in the toolbox, and how, where a behavior is given.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ToolboxBrowsableAttribute : Attribute
	{
		public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
		public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

		private ToolboxBrowsableAttribute(bool browsable)
		{
			Browsable = browsable;
		}

		public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior behavior)
			: this(behavior == ToolboxBrowsableBehavior.AddedByDefault)
		{
			Behavior = behavior;
		}

		/// <summary>
		/// True when the type is placed in the toolbox.
		/// </summary>
		public bool Browsable { get; private set; }

		/// <summary>
		/// The behavior the attribute was made with; null for Yes and No.
		/// </summary>
		public ToolboxBrowsableBehavior? Behavior { get; private set; }
	}

	/// <summary>
	/// The toolbox category a type is placed under.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ToolboxCategoryAttribute : Attribute
	{
		public ToolboxCategoryAttribute(string categoryPath)
		{
			CategoryPath = categoryPath;
		}

		public string CategoryPath { get; private set; }
	}
}
