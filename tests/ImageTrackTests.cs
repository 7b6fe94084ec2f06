/*
 * Sends mouse lines to Program.Main through redirected console streams, then checks which scene
 * objects are active after each line to test how each image target turns its pages.
 */
using System;
using System.IO;
using Xunit;

public class ImageTrackTests
{
    const string Front = "page1 next1 page2 next_cube1 next_cube1_2";

    static string[] Run(string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ImageTrack1TurnsItsPageWithNextAndPrev()
    {
        string turned = "page1_2 prev1 page2 next_cube1 next_cube1_2";
        // The first "-1 0" still gives Front because prev1 is inactive at that point and the
        // raycast skips it; "0 5" hits no collider, so the state does not change.
        Assert.Equal(new[] { Front, turned, turned, Front, Front }, Run("-1 0\n1 0\n1 0\n-1 0\n0 5\n"));
    }

    [Fact]
    public void ImageTrack2TurnsItsPageWithEitherCube()
    {
        string turned = "page1 next1 page2_2 prev_cube1 prev_cube1_2";
        Assert.Equal(new[] { Front, turned, turned, Front, turned, Front }, Run("-1 1\n1 1\n2 1\n-2 1\n2 1\n-1 1\n"));
    }
}
