// Stand-in for Unity's UnityEngine.UI: a Text that holds its text.
namespace UnityEngine.UI;

public class Text : MonoBehaviour { public string text; }
