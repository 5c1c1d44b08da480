// Stand-in for Unity's UI, TMPro and scene modules.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { public UnityEvent onClick = new(); void OnMouseDown() => onClick.listeners(); }

    public class UnityEvent { public Action listeners; public void AddListener(Action call) => listeners += call; }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    /// <summary>
    /// Always gives a scene named "Game" in this stub, whatever was loaded.
    /// </summary>
    public static class SceneManager { public static Action<string> LoadScene; public static Scene GetActiveScene() => new("Game"); }
}
