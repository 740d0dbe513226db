/*
 * Returns true when any of four Smell_Flower checks accepts the state: term's standard action
 * check or the special sit_Side, sit_Front and kneel checks.
 */
using UnityEngine;

public class Character__State__Term__Common : MyBehaviour 
{
	/*-Base Script State Case-*/
	public Character__State__Term term;

	public bool Smell_Flower(int State)
	{
		if(term.standard.action.Smell_Flower(State) || term.special.sit_Side.Smell_Flower(State) 
			|| term.special.sit_Front.Smell_Flower(State) || term.special.kneel.Smell_Flower(State))
		{
			return true;
		}
		return false;
	}
	
}
