/*
 * Animates a sprite sheet by moving the main texture's offset and scale to one grid cell at a
 * time. Start shows the first cell. Each Update while bPlay is set adds frame time and moves the
 * texture to the current cell. A non-looping run disables the object after one cycle.
 */
using System;
using UnityEngine;

[Serializable]
public class Animation2D : MonoBehaviour
{
    public int colCount = 4;
    public int rowCount = 4;

    public int rowNumber;
    public int colNumber;
    public int totalCells = 4;
    public float fps = 0.5f;
    public Vector2 offset;

    public bool bPlay=true;
    public bool bLoop=true;

    public int uFrameID;
    public float uElapseTime;
    public float fFrameElapseTime;

    public void Start()
    {
        var size = new Vector2(1f/colCount, 1f/rowCount);
        const int index = 0;
        var u = index % colCount;
        var v = index / colCount;

        // The v axis is flipped because texture coordinates start at the bottom: with a 4x4 sheet
        // and zero colNumber/rowNumber, size is 0.25 and offset is (0, 0.75), the top-left cell.
        offset = new Vector2((u + colNumber) * size.x, 1f - size.y - (v + rowNumber) * size.y);
        renderer.material.SetTextureOffset("_MainTex", offset);
        renderer.material.SetTextureScale("_MainTex", size);
    }

    public void Update()
    {
        if (bPlay) SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
    }

    public void SetSpriteAnimation(int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, float fps)
    {
        // The index is taken before the time check, so a frame advance shows on the next update.
        var index = uFrameID % totalCells;
        fFrameElapseTime += Time.deltaTime;
        if (fFrameElapseTime > fps)
        {
            // At most one frame advances per update, however large deltaTime is.
            fFrameElapseTime -= fps;
            ++uFrameID;
        }

        var size = new Vector2(1f / colCount, 1f / rowCount);
        var u = index % colCount;
        // For example, index 5 with colCount 4 gives column 1, row 1.
        var v = index / colCount;

        offset = new Vector2((u + colNumber) * size.x, 1f - size.y - (v + rowNumber) * size.y);
        renderer.material.SetTextureOffset("_MainTex", offset);
        renderer.material.SetTextureScale("_MainTex", size);

        // Stops once the counter has wrapped back to cell 0.
        if (!bLoop && index == 0 && uFrameID >= totalCells)
        {
            bPlay = false;
            gameObject.SetActiveRecursively(false);
            uFrameID = 0;
        }
    }
}
