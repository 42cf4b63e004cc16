// Stand-in for the Boo.Lang script runtime library, which can't be had here: only the members that
// src/ calls, doing the work that compiled script code asks of them.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool ToBool(object value)
		{
			return value is bool flag ? flag : value != null;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			// Numbers compare by value across numeric types, so 1 equals 1.0.
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			}
			return Equals(lhs, rhs);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value);
		}

		public static object Coerce(object value, Type toType)
		{
			return value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
		}

		public static object InvokeCallable(object target, object[] args)
		{
			return ((Delegate)target).DynamicInvoke(args);
		}

		static bool IsNumber(object value)
		{
			return value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
		}
	}
}
