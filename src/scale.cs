/*
 * Stretches the attached sprite on Start to fill the main orthographic camera's view, scaling x
 * and y separately from the camera's height and the screen's aspect ratio.
 */
using UnityEngine;

public class scale : MonoBehaviour {

    void Start() {
        var sr = GetComponent<SpriteRenderer>();
        Vector3 ls = transform.localScale; // lay scale hien tai

        var spriteHeight = sr.bounds.size.y;
        var spriteWight = sr.bounds.size.x;

        var camHeight = Camera.main.orthographicSize * 2;
        var camWight = camHeight * Screen.width/Screen.height;

        ls.y = camHeight / spriteHeight;
        ls.x = camWight / spriteWight;

        transform.localScale = ls;// doi lai scale ban dau
    }
}
