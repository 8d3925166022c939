/*
 * Exposes a dynamic list of entries that have name and value fields as dynamic members, so each
 * entry's name reads like a property.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace WellaNor.VcoModel.Activities.Presentation.Model
{
	internal class AttributeCollection : DynamicObject
	{
		private readonly dynamic attributes;

		public AttributeCollection(dynamic attributes)
		{
			if (attributes == null)
				throw new ArgumentNullException("attributes");

			this.attributes = attributes;
		}

		public override IEnumerable<string> GetDynamicMemberNames()
		{
			foreach (dynamic attribute in attributes)
				yield return attribute.name;
		}

		public override bool TryGetMember(GetMemberBinder binder, out object result)
		{
			foreach (dynamic attribute in attributes)
			{
				// The first entry with a matching name wins when names repeat.
				if (attribute.name == binder.Name)
				{
					result = attribute.value;
					return true;
				}
			}

			result = null;
			// An unknown name returns null instead of a binding failure.
			return true;
		}
	}
}
