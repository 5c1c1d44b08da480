// The start: does Unity's part.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static UnityEngine.Object;

// Each load rebuilds every object; clearing timers first drops callbacks queued for the old ones,
// and Start goes out only once all objects exist.
SceneManager.LoadScene = name =>
{
    timers.Clear();
    var restartButton = new Button();
    var gameManager = new GameManagerX { scoreText = new(), restartButton = new("Restart", restartButton) };
    restartButton.onClick.AddListener(gameManager.RestartGame);
    scene = [gameManager.restartButton, new("GameManager", gameManager),
        new("SpawnManager", new SpawnManagerX { foodPrefab = new("Food", new Food(), new DestroyAfterDelay()) }),
        .. new[] { "Easy", "Medium", "Hard" }.Select((level, index) => new GameObject(level, new Button(), new DifficultyButtonX { difficulty = index + 1 }))];
    Send("Start");
};
SceneManager.LoadScene("Game");

while (Console.ReadLine() is { } line)
{
    // A line naming an active object acts as a click on it; any other line is broadcast as a
    // message.
    if (scene.Find(o => o.activeSelf && o.name == line) is { } clicked) clicked.SendMessage("OnMouseDown");
    else Send(line);
    // Non-numeric input parses as 0, so Wait then runs only the timers already due.
    float.TryParse(line, out var seconds);
    Wait(seconds);
    Console.WriteLine(FindObjectOfType<GameManagerX>().scoreText.text + string.Concat(scene.Where(o => o.activeSelf).Select(o => " " + o.name)));
}

// ToList iterates a snapshot, because a handler may add objects through Instantiate.
void Send(string message) => scene.ToList().ForEach(o => o.SendMessage(message));
