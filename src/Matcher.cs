/*
 * Checks an actual value against expectations and reports a mismatch with Debug.LogError instead
 * of throwing, so a failed check never stops the code that made it. not() sets a flag that both
 * checks read, and that flag stays set for the rest of the instance's life.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Matcher
{
	public object _actual;

	public object _negate;

	public Matcher(object actual)
	{
		_actual = actual;
		// Starts unnegated, and nothing clears the flag after not(), so each expectation should
		// use a fresh Matcher.
		_negate = false;
	}

	public virtual void toEqual(object expected)
	{
		if (RuntimeServices.ToBool(_negate))
		{
			if (RuntimeServices.EqualityOperator(_actual, expected))
			{
				Debug.LogError("Expected " + _actual + " not to equal " + expected);
			}
		}
		else if (!RuntimeServices.EqualityOperator(_actual, expected))
		{
			Debug.LogError("Expected " + _actual + " to equal " + expected);
		}
	}

	public virtual void toHavePosition(object expectedX, object expectedY, object expectedZ)
	{
		// Gets transform.position by dynamic lookup, so _actual must expose a transform; the match
		// must be exact, and (1, 2, 3.0001) fails against (1, 2, 3).
		var actualPosition = (Vector3)UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(_actual, "transform"), "position");
		var expectedPosition = new Vector3(RuntimeServices.UnboxSingle(expectedX), RuntimeServices.UnboxSingle(expectedY), RuntimeServices.UnboxSingle(expectedZ));
		if (RuntimeServices.ToBool(_negate))
		{
			if (Vector3.Distance(actualPosition, expectedPosition) == 0)
			{
				Debug.LogError("Expected " + UnityRuntimeServices.GetProperty(_actual, "name") + " not to have position " + expectedPosition + " but got " + actualPosition);
			}
		}
		else if (Vector3.Distance(actualPosition, expectedPosition) != 0)
		{
			Debug.LogError("Expected " + UnityRuntimeServices.GetProperty(_actual, "name") + " to have position " + expectedPosition + " but got " + actualPosition);
		}
	}

	public virtual Matcher not()
	{
		_negate = true;
		return this;
	}
}
