// Plays the scene: dotnet run -- horizontal vertical frames
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds a ball, a camera and eleven food objects, then broadcasts Start and, per frame,
// FixedUpdate, trigger entries and Update to every component, printing the final state.
var ball = new GameObject();
new Rigidbody { gameObject = ball };
var player = new Player_controller { gameObject = ball, score_text = new Text(), last_score = new GameObject { activeSelf = false } };
var camera = new GameObject { transform = { position = new Vector3(0, 10, -10) } };
new camera_conrtoller { gameObject = camera, Player = ball };
GameObject food = null;
for (var x = 1; x <= 11; x++)
{
    food = new GameObject { transform = { position = new Vector3(x, 0, x) } };
    new food_controller { gameObject = food };
    new Collider { gameObject = food };
}

Send("Start");
for (var frame = 0; frame < int.Parse(args[2]); frame++)
{
    Send("FixedUpdate");
    // Each collider within 0.5 of the ball gets OnTriggerEnter; the list is copied first because
    // handlers may remove components.
    Component.all.OfType<Collider>().Where(c => Vector3.Distance(c.gameObject.transform.position, ball.transform.position) < 0.5f).ToList().ForEach(c => Send("OnTriggerEnter", c));
    Send("Update");
}
Console.WriteLine($"{ball.transform.position:F1} {camera.transform.position:F1} {food.transform.eulerAngles.Y} {player.score_text.text} {player.last_score.activeSelf}");

// Non-public methods found by name are invoked, and components lacking one are skipped.
void Send(string message, params object[] args) => Component.all.ToList().ForEach(c => c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
