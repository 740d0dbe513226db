using UnityEngine;

public class Init__Image__State : MyBehaviour
{
    public void Init()
    {
        // One shared counter, so every image state gets its own number and number counts them.
        int index = -1;
        Order(ref index, ref _Image.state.idle.standard.standard);
        Orders(ref index, ref _Image.state.walk.back.standard);
        Orders(ref index, ref _Image.state.walk.back.umberlla);
        Orders(ref index, ref _Image.state.walk.front.standard);
        Orders(ref index, ref _Image.state.walk.front.umberlla);
        Orders(ref index, ref _Image.state.climb.move);
        Orders(ref index, ref _Image.state.climb.blow_Bubble.move);
        Order(ref index, ref _Image.state.number);
    }
}
