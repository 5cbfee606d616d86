/*
 * Tags a class with a toolbox name and an optional category and description, fixed at construction
 * and read through read-only properties.
 */
using System;

namespace Pelvevel.Logic
{
	/// <summary>
	/// One class can carry several of these, and subclasses don't inherit them, so each derived
	/// class must declare its own.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
	public class LogicToolBoxItemAttribute : Attribute
	{
		private readonly string _CategoryName;
		private readonly string _Name;
		private readonly string _Description;

		public LogicToolBoxItemAttribute(string name, string categoryName = null, string description = null)
		{
			_Name = name;
			_CategoryName = categoryName;
			_Description = description;
		}

		public string Description => _Description;
		public string Name => _Name;
		public string CategoryName => _CategoryName;
	}
}
