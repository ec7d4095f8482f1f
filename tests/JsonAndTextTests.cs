/*
 * Checks two things: how LitJson writes engine value types once UnityTypeBindings are registered,
 * and how the text components fill TextMesh objects from translation keys or from given strings.
 */
using MIVEFEN.LitJson;
using LitJson;
using UnityEngine;
using Xunit;

public class JsonAndTextTests : SceneTest
{
	public class TypeHolder { public System.Type type; }

	[Fact]
	public void EngineTypesAreWrittenAsTheBindingsSay()
	{
		// The bindings must be registered before ToJson. Floats come out with ".0", Color32 as
		// integers and Bounds as nested objects. RectOffset fields follow top, left, bottom,
		// right, not the constructor's order. A Type is read back from its full name.
		UnityTypeBindings.Register();
		Assert.Equal("{\"x\":1.0,\"y\":2.0,\"z\":3.0}", JsonMapper.ToJson(new Vector3(1, 2, 3)));
		Assert.Equal("{\"x\":1.0,\"y\":2.0}", JsonMapper.ToJson(new Vector2(1, 2)));
		Assert.Equal("{\"x\":1.0,\"y\":2.0,\"z\":3.0,\"w\":4.0}", JsonMapper.ToJson(new Vector4(1, 2, 3, 4)));
		Assert.Equal("{\"x\":0.0,\"y\":0.0,\"z\":0.0,\"w\":1.0}", JsonMapper.ToJson(new Quaternion(0, 0, 0, 1)));
		Assert.Equal("{\"r\":1.0,\"g\":0.5,\"b\":0.0,\"a\":1.0}", JsonMapper.ToJson(new Color(1, 0.5f, 0, 1)));
		Assert.Equal("{\"r\":255,\"g\":128,\"b\":0,\"a\":255}", JsonMapper.ToJson(new Color32(255, 128, 0, 255)));
		Assert.Equal("{\"center\":{\"x\":1.0,\"y\":0.0,\"z\":0.0},\"size\":{\"x\":2.0,\"y\":2.0,\"z\":2.0}}",
			JsonMapper.ToJson(new Bounds(new Vector3(1, 0, 0), new Vector3(2, 2, 2))));
		Assert.Equal("{\"x\":1.0,\"y\":2.0,\"width\":3.0,\"height\":4.0}", JsonMapper.ToJson(new Rect(1, 2, 3, 4)));
		Assert.Equal("{\"top\":3,\"left\":1,\"bottom\":4,\"right\":2}", JsonMapper.ToJson(new RectOffset(1, 2, 3, 4)));
		Assert.Equal(typeof(string), JsonMapper.ToObject<TypeHolder>("{\"type\":\"System.String\"}").type);
	}

	[Fact]
	public void TextsComeFromTheirKeys()
	{
		SetText known = Make<SetText>("Title", s => { s.gameObject.AddComponent<TextMesh>(); s.textPointer = "ui_TestDrive"; s.aditionalText = "!"; });
		SetText unknown = Make<SetText>("Other", s => { s.gameObject.AddComponent<TextMesh>(); s.textPointer = "no_such_key"; });
		// A known key gives its translation plus aditionalText. An unknown key falls back to the
		// key itself.
		Assert.Equal("试驾!", known.GetComponent<TextMesh>().text);
		Assert.Equal("no_such_key", unknown.GetComponent<TextMesh>().text);

		known.gameObject.SendMessage("ForceTranslate");
		// ForceTranslate rewrites the text without the added suffix.
		Assert.Equal("试驾", known.GetComponent<TextMesh>().text);

		SetTextAtStart texts = Make<SetTextAtStart>("Panel", s => { s.buttonTextMesh = s.gameObject.AddComponent<TextMesh>(); s.descriptionTextMesh = new GameObject("D").AddComponent<TextMesh>(); });
		texts.ManualTextSet("Buy", "A new car");
		Assert.Equal("Buy", texts.buttonTextMesh.text);
		Assert.Equal("A new car", texts.descriptionTextMesh.text);
		texts.buttonText = "Sell";
		// Without arguments ManualTextSet takes the buttonText field.
		texts.ManualTextSet();
		Assert.Equal("Sell", texts.buttonTextMesh.text);
	}
}
