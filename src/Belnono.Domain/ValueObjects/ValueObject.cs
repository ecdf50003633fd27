/*
 * Base for value objects compared by their equality components: two are equal when their runtime
 * types match and their components are equal in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belnono.Domain.ValueObjects
{
    public abstract class ValueObject
    {

		protected abstract IEnumerable<object> GetEqualityComponents();

		protected static bool EqualOperator(ValueObject left, ValueObject right)
		{
			// Exactly one side null gives false; both null gives true.
			if (left is null ^ right is null)
			{
				return false;
			}
			return left == null || left.Equals(right);
		}

		protected static bool NotEqualOperator(ValueObject left, ValueObject right)
		{
			return !(EqualOperator(left, right));
		}

		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}

			var other = (ValueObject)obj;

			return this.GetEqualityComponents().SequenceEqual(other.GetEqualityComponents());
		}

		public override int GetHashCode()
		{
			// Null components hash as 0 and all hashes are XORed together; a type with no
			// components makes Aggregate throw.
			return GetEqualityComponents()
				.Select(x => x != null ? x.GetHashCode() : 0)
				.Aggregate((x, y) => x ^ y);
		}
	}
}
