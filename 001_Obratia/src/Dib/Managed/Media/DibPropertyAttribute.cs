/*
 * Attribute that tags a member with a property name and, optionally, a DibPropertyType.
 * TypeDefined records whether a type was given, either through the two-argument constructor or the
 * Type setter, so readers can tell an unset type from its default value.
 */
using System;
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed.Media
{
	public class DibPropertyAttribute : Attribute
	{
		string	name;

		public DibPropertyAttribute(string na, DibPropertyType ty)
		{
			this.name			= na;
			this.type			= ty;
			this.typeDefined	= true;
		}

		public DibPropertyAttribute(string na)
		{
			this.name			= na;
			this.typeDefined	= false;
		}

		public DibPropertyAttribute()
		{
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		DibPropertyType	type;
		public DibPropertyType Type
		{
			get { return this.type; }
			set {
				this.type = value;
				this.typeDefined = true;
			}
		}

		private bool typeDefined;
		public bool TypeDefined { get { return this.typeDefined; } }
	}
}
