// Stand-in for Unity's UI: the Text that Timer shows.
namespace UnityEngine.UI;

public class Text { public string text; }
