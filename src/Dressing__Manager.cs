using UnityEngine;

public class Dressing__Manager : MyBehaviour
{
    public _Handheld handheld = new _Handheld();
    public class _Handheld
    {
        public Term term = new Term();
        public class Term
        {
            /// <summary>
            /// True only for a handheld that is an open umbrella. Id must be a valid index into
            /// _Dressing.handhelds.
            /// </summary>
            public bool Umberlla__Open(int Id)
            {
                if (_Dressing.handhelds[Id].handheld.umberlla == _Dressing._handheld.umberlla.open)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
