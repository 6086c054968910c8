// A plain stand-in for Unity's TextMeshPro package: only what the game's scripts call.
using UnityEngine;

namespace TMPro
{
    public class TextMeshPro : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class TMP_InputField : Behaviour
    {
        public string text { get; set; } = "";
    }

    public abstract class TMP_InputValidator : ScriptableObject
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
