using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is global, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests
{
	static string[] DrawCapsule(Vector3 point1, Vector3 point2)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			DrakkarGizmos.DrawCapsule(point1, point2, 1, Color.white);
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void DrawCapsuleDrawsTenLinesFromTheLowerPoint()
	{
		string[] lines = DrawCapsule(new Vector3(0, 0, 0), new Vector3(0, 4, 0));
		Assert.Equal(10, lines.Length);
		Assert.Equal("DrawLine (-1.0, 0.0, 0.0) (-1.0, 4.0, 0.0) RGBA(1.000, 1.000, 1.000, 1.000)", lines[0]);
		Assert.Equal("DrawLine (0.0, 4.0, -1.0) (-1.0, 4.0, 0.0) RGBA(1.000, 1.000, 1.000, 1.000)", lines[9]);
		// a larger x, y or z in the first point puts the points in order
		Assert.StartsWith("DrawLine (-1.0, 0.0, 0.0) (1.0, 0.0, 0.0)", DrawCapsule(new Vector3(2, 0, 0), new Vector3(0, 0, 0))[0]);
		Assert.StartsWith("DrawLine (-1.0, 0.0, 0.0) (-1.0, 3.0, 0.0)", DrawCapsule(new Vector3(0, 3, 0), new Vector3(0, 0, 0))[0]);
		Assert.StartsWith("DrawLine (-1.0, 0.0, 0.0) (-1.0, 0.0, 5.0)", DrawCapsule(new Vector3(0, 0, 5), new Vector3(0, 0, 0))[0]);
	}

	[Fact]
	public void ObstacleResetStartsTheNextObstacle()
	{
		Obstacle obstacle = new Obstacle();
		obstacle.ObstacleNum = 4;
		obstacle.HitObstacles = 2;
		obstacle.currentObstaclePosition = 30;
		obstacle.ObstacleOnScreen = true;
		obstacle.Reset();
		Assert.Equal(5, obstacle.ObstacleNum);
		Assert.Equal(-1000.0f, obstacle.lastObstaclePosition);
		Assert.Equal(0, obstacle.currentObstaclePosition);
		Assert.Equal(0, obstacle.HitObstacles);
		Assert.False(obstacle.ObstacleOnScreen);
	}
}
