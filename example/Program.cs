// Does the engine's part and no more: the scene holds a "box" object, and when it starts, so does
// its specs script. Passing specs print nothing; a failed check prints its error line.
using UnityEngine;

new GameObject("box");
new specs().Start();
