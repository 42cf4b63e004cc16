/*
 * Base MonoBehaviour whose delegate fields let subclasses call _, describe, context, it and expect
 * as if they were plain functions. describe, context and it ignore the name and run the callback
 * at once with no arguments, so nested blocks run one after another in source order.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class gunpowder : MonoBehaviour
{
	public Func<object, GameObject> _;

	public Func<object, object, object> context;

	public Func<object, object, object> describe;

	public Func<object, object, object> it;

	public Func<object, Matcher> expect;

	public gunpowder()
	{
		_ = FindGameObject;
		context = RunContext;
		describe = RunDescribe;
		it = RunIt;
		expect = CreateMatcher;
	}

	public virtual void Main()
	{
	}

	internal GameObject FindGameObject(object selector)
	{
		if (!(selector is string))
		{
			// Non-string selectors are coerced to a string name before the lookup.
			selector = RuntimeServices.Coerce(selector, typeof(string));
		}
		return GameObject.Find((string)selector);
	}

	internal object RunContext(object name, object func)
	{
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	internal object RunDescribe(object name, object func)
	{
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	internal object RunIt(object name, object func)
	{
		return RuntimeServices.InvokeCallable(func, new object[0]);
	}

	internal Matcher CreateMatcher(object actual)
	{
		return new Matcher(actual);
	}
}
