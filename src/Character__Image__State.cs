/*
 * An empty MyBehaviour that adds no fields or methods.
 */
using UnityEngine;

public class Character__Image__State : MyBehaviour
{
}
