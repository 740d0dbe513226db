/*
 * Classifies an integer character state by checking it against a start and end range in
 * state.types, with one predicate per category such as standard, ground, air, action and the
 * special tile, objects and handheld kinds. Each predicate forwards to Term__Type with a category
 * index from state._type and returns that result, so the answers depend wholly on how state fills
 * those ranges. The standard and special fields expose finer per-state checkers, which the common
 * checker reaches through this instance.
 */
using UnityEngine;

public  class Character__State__Term : MyBehaviour {/*-Base Script State Case-*/

	/// <summary>
	/// Source of both the category indices (_type) and the range table (types) that every predicate
	/// reads, so it must be assigned before any check.
	/// </summary>
	public Character__State state;
	public Character__State__Term__Common common;
	//*********************************************************
	/*---Standard---*/
	//*********************************************************
	public Character__State__Term__Standard standard;

	//********************************************************
	/*---Special---*/
	//********************************************************
	public Character__State__Term__Special special;

	//****************************************************
	/*----Term State----*/
	//****************************************************
	public bool Standard(int State)
	{
		// The if/return pair only passes on Term__Type's result. One State can satisfy several
		// predicates wherever their ranges overlap.
		if(Term__Type(State, state._type.standard))
		{
			return true;
		}
		return false;
	}
	public bool Standard__Ground(int State)
	{
		if(Term__Type(State, state._type._standard.ground))
		{
			return true;
		}
		return false;
	}
	public bool Standard__Ground__Static(int State)
	{
		if(Term__Type(State, state._type._standard._ground._static))
		{
			return true;
		}
		return false;
	}
	public bool Standard__Ground__Static__Squat(int State)
	{
		// Unlike the other ground checks, this one reads the squat index from _ground.__static.
		if(Term__Type(State, state._type._standard._ground.__static.squat))
		{
			return true;
		}
		return false;
	}

	public bool Standard__Ground__Dynamic(int State)
	{
		if(Term__Type(State, state._type._standard._ground.@dynamic))
		{
			return true;
		}
		return false;
	}
	public bool Standard__Interact(int State)
	{
		if(Term__Type(State, state._type._standard.interact))
		{
			return true;
		}
		return false;
	}

	//------Air-------
	public bool Standard__Air(int State)
	{
		if(Term__Type(State, state._type._standard.air))
		{
			return true;
		}
		return false;
	}
		
	//-----Action------	
	public bool Standard__Action(int State)
	{
		if(Term__Type(State, state._type._standard.action))
		{
			return true;
		}
		return false;
	}

	public bool Standard__Action__Hand(int State)
	{
		if(Term__Type(State, state._type._standard._action.hand))
		{
			return true;
		}
		return false;
	}

	public bool Standard__Action__Handheld(int State)
	{
		if(Term__Type(State, state._type._standard._action.handheld))
		{
			return true;
		}
		return false;
	}

	public bool Standard__Action__Objects(int State)
	{
		if(Term__Type(State, state._type._standard._action.objects))
		{
			return true;
		}
		return false;
	}
		
	//Special
	public bool Special(int State)
	{
		if(Term__Type(State, state._type.special))
		{
			return true;
		}
		return false;
	}

    /// <summary>
    /// The tile predicates test the tile category and its sit, kneel and instrument subtypes, each
    /// through its own range entry.
    /// </summary>
    public bool Special__Tile(int State)
    {
        if (Term__Type(State, state._type._special.tile))
        {
            return true;
        }
        return false;
    }

    public bool Special__Tile__Sit_Side(int State)
    {
        if (Term__Type(State, state._type._special._tile.sit_Side))
        {
            return true;
        }
        return false;
    }
    public bool Special__Tile__Sit_Front(int State)
    {
        if (Term__Type(State, state._type._special._tile.sit_Front))
        {
            return true;
        }
        return false;
    }
    public bool Special__Tile__Kneel(int State)
    {
        if (Term__Type(State, state._type._special._tile.kneel))
        {
            return true;
        }
        return false;
    }
    public bool Special__Tile__Instrument(int State)
    {
        if (Term__Type(State, state._type._special._tile.instrument))
        {
            return true;
        }
        return false;
    }

    public bool Special__Objects(int State)
	{
		if(Term__Type(State, state._type._special.objects))
		{
			return true;
		}
		return false;
	}

    public bool Special__Handheld(int State)
    {
        if (Term__Type(State, state._type._special.handheld))
        {
            return true;
        }
        return false;
    }

    //***Term Type***
    public bool Term__Type(int State,int Type)
	{
		// Type indexes state.types directly, so it must be a valid index. State passes when
		// Inside_Equal accepts it against that entry's start and end.
		if(Inside_Equal(State, state.types[Type].start,state.types[Type].end))
		{
			return true;
		}
		return false;
	}


}
