/*
 * Exercises the gunpowder spec helpers and the specs script under xUnit. Errors points
 * Console.Error at a StringWriter while a check runs, restores it even if the check throws, and
 * returns the logged lines; Debug.LogError writes there, so each failed expectation becomes one
 * entry. Every GameObject a fact makes stays in the shared scene list that GameObject.Find
 * searches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tests of one class run one at a time, so each may point Console.Error at its own writer. The
// scene is shared, so each test names its objects apart.
public class SpecsTests
{
	static string[] Errors(Action checks)
	{
		// Kept so the finally block restores it; otherwise a throwing check would leave later
		// tests writing into this buffer.
		TextWriter error = Console.Error;
		var writer = new StringWriter();
		Console.SetError(writer);
		try
		{
			checks();
		}
		finally
		{
			Console.SetError(error);
		}
		// RemoveEmptyEntries drops the empty piece after the final newline, so a clean run yields
		// an empty array.
		return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void SpecsScriptPassesInSceneWithBox()
	{
		// The example makes the box and starts the specs script, as the engine does for its scene.
		Assert.Empty(Errors(() => Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new string[0] })));
		// Vector3 has no Equals override, so this compares x, y and z through the struct's default
		// equality.
		Assert.Equal(new Vector3(4f, 5f, 6f), GameObject.Find("box").transform.position);
	}

	[Fact]
	public void BlocksRunAtOnceInOrderWritten()
	{
		var spec = new gunpowder();
		var order = new List<string>();
		spec.describe("describe", (Action)delegate
		{
			order.Add("describe");
			spec.context("context", (Action)delegate
			{
				order.Add("context");
				spec.it("it", (Action)delegate
				{
					order.Add("it");
				});
			});
			order.Add("after");
		});
		// "after" comes last, so each block ran before its enclosing call returned.
		Assert.Equal(new[] { "describe", "context", "it", "after" }, order);
	}

	[Fact]
	public void SelectorFindsObjectByName()
	{
		var spec = new gunpowder();
		var named = new GameObject("selected");
		var digits = new GameObject("42");
		Assert.Same(named, spec._("selected"));
		Assert.Same(digits, spec._(42));
		Assert.Null(spec._("missing"));
	}

	[Fact]
	public void ToEqualLogsFailuresAndGoesOn()
	{
		var spec = new gunpowder();
		// Only the second and third checks fail, and logging them does not stop the fourth.
		Assert.Equal(new[] { "Expected 1 to equal 2", "Expected 3 not to equal 3" }, Errors(() =>
		{
			spec.expect(1).toEqual(1);
			spec.expect(1).toEqual(2);
			spec.expect(3).not().toEqual(3);
			spec.expect(3).not().toEqual(1);
		}));
	}

	[Fact]
	public void ToHavePositionLogsFailures()
	{
		var spec = new gunpowder();
		var moved = new GameObject("moved");
		moved.transform.position = new Vector3(4f, 5f, 6f);
		// Positions print through Vector3.ToString with one decimal in invariant culture.
		Assert.Equal(new[] { "Expected moved to have position (1.0, 2.0, 3.0) but got (4.0, 5.0, 6.0)", "Expected moved not to have position (4.0, 5.0, 6.0) but got (4.0, 5.0, 6.0)" }, Errors(() =>
		{
			spec.expect(moved).toHavePosition(4, 5, 6);
			spec.expect(moved).toHavePosition(1, 2, 3);
			spec.expect(moved).not().toHavePosition(4, 5, 6);
			spec.expect(moved).not().toHavePosition(1, 2, 3);
		}));
		Assert.Throws<NullReferenceException>(() => spec.expect(null).toHavePosition(1, 2, 3));
	}
}
