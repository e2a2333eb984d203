// Does the engine's part: creates the scripts, wakes and updates them, prints what they show.
using UnityEngine;

var check = new CheckInternet { internetText = new TextMesh() };
check.Awake();
System.Console.WriteLine(check.internetText.text);
var move = new MoveY { speed = args.Length > 0 ? double.Parse(args[0]) : 1 };
Time.deltaTime = 0.02f;
for (int i = 0; i < 3; i++)
{
    move.Update();
    System.Console.WriteLine(move.transform.position.y);
}
