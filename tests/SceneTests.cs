/*
 * Checks the small scene scripts on the stub engine: swipe logging, random material swaps, Ring
 * finding its parts, and RingRotate turning the rings of a group that is on. Each test adds
 * components to the shared scene object, whose Awake runs at once, and plays frames only where
 * Start or Update matters.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SceneTests : GameTest {

	[Fact]
	public void SwipeIsLogged () {
		// Trim drops the line ending that Console.WriteLine adds.
		Assert.Equal("received swipe: up", Output(() => SwipeGUIManager.onSwipe("up")).Trim());
	}

	[Fact]
	public void RandomSwapPutsOneOfItsMaterialsOnTheRenderer () {
		MaterialSwap swap = scene.AddComponent<MaterialSwap>();
		List<Material> materials = new List<Material> {new Material(), new Material()};
		swap.materials = materials;
		swap.rendererToSwap = scene.AddComponent<MeshRenderer>();
		swap.RandomSwap();
		Assert.Contains(swap.rendererToSwap.material, materials);
	}

	[Fact]
	public void RandomSwapDoesNothingWithoutMaterialsOrRenderer () {
		MaterialSwap swap = scene.AddComponent<MaterialSwap>();
		Material original = new Material();
		swap.materials = new List<Material>();
		swap.rendererToSwap = scene.AddComponent<MeshRenderer>();
		swap.rendererToSwap.material = original;
		swap.RandomSwap();
		Assert.Same(original, swap.rendererToSwap.material);

		swap.materials.Add(new Material());
		swap.rendererToSwap = null;
		swap.RandomSwap();
	}

	[Fact]
	public void RingKeepsChildRendererAndItsCollider () {
		GameObject child = new GameObject();
		child.transform.SetParent(scene.transform);
		MeshRenderer renderer = child.AddComponent<MeshRenderer>();
		// The collider goes on before Ring so that Ring's Awake, run inside AddComponent, finds
		// it; the renderer sits on a child, so Ring has to look below its own object.
		Collider collider = scene.AddComponent<Collider>();
		Ring ring = scene.AddComponent<Ring>();
		Assert.Same(renderer, ring.myRenderer);
		Assert.Same(collider, ring.myCollider);
	}

	/// <summary>
	/// Ring, group and RingRotate share the scene object, so the ring's transform is the scene's
	/// own. Of the two 0.25s frames, the first runs Start and then Update.
	/// </summary>
	RingRotate Spin (bool on, Quaternion start) {
		Ring ring = scene.AddComponent<Ring>();
		ring.transform.localRotation = start;
		RingGroup group = scene.AddComponent<RingGroup>();
		group.rings = new List<Ring> {ring};
		group.on = on;
		RingRotate rotate = scene.AddComponent<RingRotate>();
		rotate.rings = new List<Transform>();
		Engine.PlayFrame(0.25f);
		Engine.PlayFrame(0.25f);
		return rotate;
	}

	[Fact]
	public void RingsTurnAboutTheirOwnUpAxisWhileTheGroupIsOn () {
		// Half a second at 100 degrees a second is 50 degrees. Putting tilted on the left makes
		// the turn about the ring's own up axis, not the world's, within 0.01 degrees.
		Quaternion tilted = Quaternion.Euler(new Vector3(90, 0, 0));
		Spin(true, tilted);
		Assert.True(Quaternion.Angle(tilted * Quaternion.Euler(new Vector3(0, 50, 0)), scene.transform.localRotation) < 0.01f);
	}

	[Fact]
	public void RingsStayWhileTheGroupIsOff () {
		Spin(false, Quaternion.identity);
		Assert.Equal(Quaternion.identity, scene.transform.localRotation);
	}

	[Fact]
	public void RingRotateDisablesItselfWithoutGroupOrRings () {
		// One RingRotate has no RingGroup and the other has a group with no rings; a single
		// frame's Start must disable both.
		RingRotate alone = scene.AddComponent<RingRotate>();
		GameObject empty = new GameObject();
		empty.AddComponent<RingGroup>().rings = new List<Ring>();
		RingRotate noRings = empty.AddComponent<RingRotate>();
		Engine.PlayFrame(0.25f);
		Assert.False(alone.enabled);
		Assert.False(noRings.enabled);
	}
}
