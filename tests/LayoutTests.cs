/*
 * Builds layout components on a square 720 by 720 screen and on a 1280 by 720 one, steps once, and
 * checks which scales and positions each component applies for that screen shape.
 */
using UnityEngine;
using Xunit;

public class LayoutTests : SceneTest
{
	/// <summary>
	/// An unparented object at (x, y, 0), used as a float reference.
	/// </summary>
	Transform Point(float x, float y) { GameObject go = new GameObject("Point"); go.transform.position = new Vector3(x, y, 0f); return go.transform; }

	[Fact]
	public void SquareScreenScalesMenusAndTakesTheFirstPlaces()
	{
		OnScreen(720);
		Transform menu = new GameObject("Menu").transform;
		Make<MeinMenuRecheckRatio>("Root", m => m.menusToChange = new Transform[] { menu });
		// On the square screen the menus are scaled to 0.7.
		Assert.Equal(0.7f, menu.localScale.x, 4);

		Resizer wide = Make<Resizer>("Wide", r => { r.percentage = 50; r.axis = Resizer.Axisy.horizontal; });
		Resizer tall = Make<Resizer>("Tall", r => { r.percentage = 50; r.axis = Resizer.Axisy.vertical; });
		Resizer all = Make<Resizer>("All", r => r.percentage = 50);
		// A horizontal 50% Resizer halves only x, and a vertical one halves only y.
		Assert.Equal(new[] { 0.5f, 1f }, new[] { wide.transform.localScale.x, wide.transform.localScale.y });
		Assert.Equal(new[] { 1f, 0.5f }, new[] { tall.transform.localScale.x, tall.transform.localScale.y });
		Assert.Equal(0.5f, all.transform.localScale.x);

		Transform mover = Make<Mover>("Mover", m => m.newPosition = new Vector3(1, 2, 3)).transform;
		Transform toObject = Make<UIFloaterToObject>("A", f => f.reference = Point(1, 1)).transform;
		Transform other = Make<UIFloaterToObjectOther>("B", f => { f.reference = Point(2, 2); f.reference2 = Point(-2, -2); }).transform;
		Transform extra = Make<FloatToObjectExtra>("C", f => { f.reference = Point(3, 3); f.reference2 = Point(-3, -3); }).transform;
		Transform right = Make<UIFloater11Olny>("D", f => f.side = UIFloater11Olny.UIFloatSide.Right, null, 0f, 1f).transform;
		Transform left = Make<UIFloater>("E").transform;
		Engine.Step(1f / 60);

		Assert.Equal(3f, mover.position.z);
		// On the square screen each floater goes to the x of its first reference.
		Assert.Equal(new[] { 1f, 2f, 3f }, new[] { toObject.position.x, other.position.x, extra.position.x });
		// The right side is at 5, half of the 10-unit-wide view, and y keeps its 1.
		Assert.Equal(new[] { 5f, 1f }, new[] { right.position.x, right.position.y });
		Assert.Equal(-5f, left.position.x);
		// After its step the UIFloater component is no longer on the object.
		Assert.Null(left.GetComponent<UIFloater>());
	}

	[Fact]
	public void OtherScreenShapesTakeTheSecondPlacesAndKeepTheirSize()
	{
		OnScreen(1280);
		Transform menu = new GameObject("Menu").transform;
		Make<MeinMenuRecheckRatio>("Root", m => m.menusToChange = new Transform[] { menu });
		Resizer all = Make<Resizer>("All", r => r.percentage = 50);
		Transform mover = Make<Mover>("Mover", m => m.newPosition = new Vector3(1, 2, 3)).transform;
		Transform toObject = Make<UIFloaterToObject>("A", f => f.reference = Point(1, 1)).transform;
		Transform other = Make<UIFloaterToObjectOther>("B", f => { f.reference = Point(2, 2); f.reference2 = Point(-2, -2); }).transform;
		// Only reference2 is set here, because this screen shape uses the second place.
		Transform extra = Make<FloatToObjectExtra>("C", f => f.reference2 = Point(-3, -3)).transform;
		Transform onlySquare = Make<UIFloater11Olny>("D", f => f.side = UIFloater11Olny.UIFloatSide.Right).transform;
		Transform right = Make<UIFloater>("E", f => f.side = UIFloater.UIFloatSide.Right).transform;
		Engine.Step(1f / 60);

		Assert.Equal(1f, menu.localScale.x);
		Assert.Equal(1f, all.transform.localScale.x);
		// On the wide screen the Mover, the first-reference floater and the square-only floater
		// stay at 0. The others take their reference2 x.
		Assert.Equal(new[] { 0f, 0f, -2f, -3f, 0f }, new[] { mover.position.x, toObject.position.x, other.position.x, extra.position.x, onlySquare.position.x });
		// The right edge is half of 1280 px, with 720 px per 10 units: 640 × 10 / 720 ≈ 8.889.
		Assert.Equal(640f * 10f / 720f, right.position.x, 4);
	}
}
