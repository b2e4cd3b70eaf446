/*
 * Renders a clone of objectToRender with this object's camera and saves the result as a PNG under
 * Assets, named after objectToRender. Start places the clone at the origin and launches
 * ConvertToImage. That coroutine frames the clone's renderer bounds in an orthographic viewport
 * sized to the image and waits for the end of the frame. It then reads the pixels back and makes
 * every pixel that matches the background RGB transparent.
 */
using System.IO;
using System.Collections;
using UnityEngine;

public class BillboardCreator : MonoBehaviour
{
    public GameObject objectToRender;
    public int imageWidth = 512;
    public int imageHeight = 512;
    public Color cameraBackground = Color.black;
    public Color ambientLight = Color.gray;
    private GameObject clone;

    void Start()
    {
        if (!objectToRender)
            return;

        // Bounds below are read from this clone, placed at the origin.
        clone = Instantiate(objectToRender, Vector3.zero, Quaternion.Euler(0, 0, 0));
        StartCoroutine("ConvertToImage");
    }

    IEnumerator ConvertToImage()
    {
        RenderSettings.ambientLight = ambientLight;
        GetComponent<Camera>().orthographic = true;

        // The viewport rect is a fraction of the screen, so the rendered area covers imageWidth by
        // imageHeight pixels from the bottom-left corner; 512 on a 1024-pixel-wide screen gives
        // 0.5.
        float rw = (float)imageWidth / Screen.width;
        float rh = (float)imageHeight / Screen.height;
        GetComponent<Camera>().rect = new Rect(0, 0, rw, rh);

        //Camera distance
        Bounds bb = clone.GetComponent<Renderer>().bounds;
        GetComponent<Camera>().transform.position = new Vector3(bb.center.x, bb.center.y, -1 + bb.min.z * 2);
        GetComponent<Camera>().nearClipPlane = 0.5f;
        // The far plane reaches 10 units past the bounds' far z, measured from the camera's z.
        GetComponent<Camera>().farClipPlane = -GetComponent<Camera>().transform.position.z + 10 + bb.max.z;
        // Half the larger bounds extent plus a 1% margin; bounds of 2 by 4 give 2.02.
        GetComponent<Camera>().orthographicSize = 1.01f * Mathf.Max(bb.size.y / 2, bb.size.x / 2);
        // Nudges the camera up by 0.5% of the orthographic size.
        GetComponent<Camera>().transform.position = new Vector3(GetComponent<Camera>().transform.position.x,
                                                                GetComponent<Camera>().transform.position.y + (GetComponent<Camera>().orthographicSize * 0.005f),
                                                                GetComponent<Camera>().transform.position.z);

        GetComponent<Camera>().backgroundColor = cameraBackground;
        // ReadPixels copies from the active render target, so the copy waits until this frame's
        // rendering is done.
        yield return new WaitForEndOfFrame();

        var tex = new Texture2D(imageWidth, imageHeight, TextureFormat.ARGB32, false);
        tex.ReadPixels(new Rect(0, 0, imageWidth, imageHeight), 0, 0);
        tex.Apply();

        //replace alpha of non rendered parts with 1 so not transparant in billboard

        for (int y = 0; y < imageHeight; y++)
        {
            for (int x = 0; x < imageWidth; x++)
            {
                Color curColor = tex.GetPixel(x, y);
                curColor.a = 1;
                tex.SetPixel(x, y, curColor);
            }
        }

        tex.Apply();

        Color bCol = GetComponent<Camera>().backgroundColor;
        Color transparentBackground = bCol;
        transparentBackground.a = 0;

        // Exact float comparison on RGB only, so any object pixel whose colour equals the
        // background also becomes transparent.
        for (int y = 0; y < imageHeight; y++)
        {
            for (int x = 0; x < imageWidth; x++)
            {
                Color curColor = tex.GetPixel(x, y);
                if (curColor.r == bCol.r && curColor.g == bCol.g && curColor.b == bCol.b)
                    tex.SetPixel(x, y, transparentBackground);
            }
        }

        tex.Apply();

        var bytes = tex.EncodeToPNG();

        Destroy(tex);

        // File.WriteAllBytes overwrites an existing file of the same name.
        File.WriteAllBytes("Assets/" + objectToRender.name + ".png", bytes);
    }
}
