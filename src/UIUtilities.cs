/*
 * Screen-space helpers for uGUI. A recursive hit test reports whether a point falls on any active
 * button or toggle in a transform's subtree, and a second method turns a RectTransform's world
 * corners into a screen rectangle.
 */
using UnityEngine;
using UnityEngine.UI;
using Daltalia.UI;

public class UIUtilities
{
	public static bool IsIntersect(Vector2 pos, Transform element)
	{
		if(!element.gameObject.activeInHierarchy)
			return false;

		RectTransform elementRectTransform= element.GetComponent<RectTransform>();
		// A null camera treats the rectangle as lying on a screen-space overlay canvas.
		if (IsUIControl(element)
			&& RectTransformUtility.RectangleContainsScreenPoint(elementRectTransform, pos, null))
		{
			return true;
		}

		// Elements that are not controls, and controls the point misses, still search their
		// children depth-first.
		foreach(Transform transform in element.transform)
		{
			if(IsIntersect(pos, transform))
				return true;
		}

		return false;
	}
	
	public static bool IsUIControl(Transform element)
	{
		if (element.GetComponent<ExtraEventsButton>() ||
		    element.GetComponent<Toggle>() ||
			element.GetComponent<Button>())
			return true;
		
		return false;
	}
	
	public Rect GetScreenRect(RectTransform rectTransform)
	{
		Vector3[] corners = new Vector3[4];
		
		rectTransform.GetWorldCorners(corners);
		
		// The infinite starting bounds let the first corner set all four values. Example: corners
		// at (10,20), (10,80), (110,80) and (110,20) give Rect(10, 20, 100, 60).
		float xMin = float.PositiveInfinity;
		float xMax = float.NegativeInfinity;
		float yMin = float.PositiveInfinity;
		float yMax = float.NegativeInfinity;
		for (int i = 0; i < 4; i++) 
		{
			var screenCoord = RectTransformUtility.WorldToScreenPoint(null, corners[i]);
			
			if(screenCoord.x < xMin)
			{
				xMin = screenCoord.x;
			}
			if(screenCoord.x > xMax)
			{
				xMax = screenCoord.x;
			}
			if(screenCoord.y < yMin)
			{
				yMin = screenCoord.y;
			}
			if(screenCoord.y > yMax)
			{
				yMax = screenCoord.y;
			}
		}
		
		Rect screenRect = new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
		
		return screenRect;
	}
};
