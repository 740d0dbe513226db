/*
 * Holds four sub-components and starts them up one after another when Init is called.
 */
using UnityEngine;

public class Character__Image__Standard : MyBehaviour {
	public Character__Image__Standard__Ground ground;
	public Character__Image__Standard__Interact interact;
	public Character__Image__Standard__Air air;
	public Character__Image__Standard__Action action;

	/// <summary>
	/// Runs ground, interact, air, then action; each field must be assigned beforehand.
	/// </summary>
	public void Init() {
		ground.Init();
		interact.Init();
		air.Init();
		action.Init();
	}
}
