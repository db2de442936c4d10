// Does Unity's part: builds the level, sends Start, then runs a frame for each typed key.
using System.Reflection;
using UnityEngine;

// Each character of a stdin line is one frame: it becomes the key Input reports, components get
// Update by reflection, then this loop applies gravity, moves the player by velocity, clamps them
// to the floor and fires the trap's trigger if they end inside its box. After each line it prints
// player x, y, vertical velocity, gravity scale, animator Speed, visual x scale and camera x.
var ground = new GameObject { layer = 8, transform = { position = new(0, -5, 0), localScale = new(40, 1, 1) } };
ground.AddComponent<Collider2D>();
var trap = new GameObject { transform = { position = new(-5, -4.5f, 0) } };
var trapCollider = trap.AddComponent<Collider2D>();
trap.AddComponent<TrapController>();
var camera = new GameObject();
camera.AddComponent<playermove>();
camera.AddComponent<playercamera>();
var player = new GameObject { tag = "Player" };
var body = player.AddComponent<Rigidbody2D>();
var collider = player.AddComponent<Collider2D>();
var animator = player.AddComponent<Animator>();
// 1 << 8 selects only layer 8, the ground's layer, so ground raycasts ignore the trap.
player.AddComponent<JUMP>().groundLayer = new(1 << 8);
player.AddComponent<PlayerGravity>().groundLayer = new(1 << 8);
player.AddComponent<PlayerAnimation>();
var visual = new GameObject();
player.AddComponent<CharacterFlip>().visual = visual;
var startPoint = player.AddComponent<StartPoint>();
GameObject[] scene = [ground, trap, camera, player];
Send(scene, "Start");
for (string line; (line = Console.ReadLine()) != null;)
{
    foreach (var key in line)
    {
        // The reset runs before this frame's Update, which then sees key 'r'.
        if (key == 'r') startPoint.ResetPlayerPosition(player);
        Input.key = key;
        Send(scene, "Update");
        // Update runs first, so a jump impulse is integrated in the same frame; at scale 1 each
        // frame removes 0.981.
        body.velocity.y -= 9.81f * body.gravityScale * Time.deltaTime;
        ref var position = ref player.transform.position;
        position.x += body.velocity.x * Time.deltaTime;
        position.y += body.velocity.y * Time.deltaTime;
        // -4.5 is the ground box's top edge: centre -5 plus half its height of 1.
        if (position.y < -4.5f) (position.y, body.velocity.y) = (-4.5f, 0);
        // The trap box spans x -5.5 to -4.5 and y -5 to -4, so walking onto it at floor height
        // triggers it.
        if (trapCollider.OverlapPoint(position)) Send([trap], "OnTriggerEnter2D", collider);
    }
    float[] state = [player.transform.position.x, player.transform.position.y, body.velocity.y, body.gravityScale,
        animator.GetFloat("Speed"), visual.transform.localScale.x, camera.transform.position.x];
    Console.WriteLine(string.Join(" ", state.Select(n => n.ToString("0.##"))));
}

// Only non-public instance methods are found, and scripts without the method are skipped; args
// must fit the method's parameters.
static void Send(GameObject[] objects, string message, params object[] args)
{
    foreach (var script in objects.SelectMany(o => o.components))
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
}
