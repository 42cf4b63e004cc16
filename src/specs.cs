/*
 * Runs self-tests of the spec helpers when Unity calls Start; each block runs at once, in order.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class specs : gunpowder
{
	public specs()
	{
	}

	public virtual void Start()
	{
		describe("gunpowder", (Action)delegate
		{
			describe("selector", (Action)delegate
			{
				it("can find the game object", (Action)delegate
				{
					// This and the position tests need an active object named box in the scene.
					expect(_("box")).toEqual(GameObject.Find("box"));
				});
			});
			describe("matchers", (Action)delegate
			{
				describe("toEqual", (Action)delegate
				{
					it("equals", (Action)delegate
					{
						expect(1).toEqual(1);
					});
					it("does not equal", (Action)delegate
					{
						expect(3).not().toEqual(1);
					});
				});
				describe("toHavePosition", (Action)delegate
				{
					it("has the correct position", (Action)delegate
					{
						_("box").transform.position = new Vector3(1f, 2f, 3f);
						expect(_("box")).toHavePosition(1, 2, 3);
					});
					it("does not have correct position", (Action)delegate
					{
						// Moves box off (1, 2, 3) so the negated check passes, and leaves box at
						// (4, 5, 6) afterwards.
						_("box").transform.position = new Vector3(4f, 5f, 6f);
						expect(_("box")).not().toHavePosition(1, 2, 3);
					});
				});
			});
		});
	}

	public override void Main()
	{
	}
}
