/*
 * xUnit tests run the scripts on the stub engine, where Update runs only when SendMessage calls
 * it, so frames are stepped by hand. They cover path stepping, particle activity under a parent,
 * UIManager's cached enemy text and camera frame, its toolkit toggling and its Instance.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void BoingReachesEachPointInTurnAndStaysOnTheLast () {
		Boing boing = new GameObject().AddComponent<Boing>();
		boing.path = new[] { new Vector3(0, 1, 0), new Vector3(3, 1, 0) };
		// At speed 100 and a fixed deltaTime of 0.02, a step is at most 2 units: the first Update
		// covers the 1 unit to path[0], the second reaches x = 2, the third arrives, and the
		// fourth checks that it stays.
		boing.speed = 100;
		boing.SendMessage("Update");
		Assert.Equal(boing.path[0], boing.transform.position);
		boing.SendMessage("Update");
		Assert.Equal(2, boing.transform.position.x, 3);
		boing.SendMessage("Update");
		boing.SendMessage("Update");
		Assert.Equal(boing.path[1], boing.transform.position);
	}

	[Fact]
	public void DamageParticlesIsActiveOnlyWhileParentsAreActive () {
		GameObject parent = new GameObject();
		DamageParticles particles = new DamageParticles { particle = new GameObject() };
		particles.particle.SetActive(false);
		particles.particle.transform.parent = parent.transform;
		particles.Enable();
		Assert.True(particles.IsActive);
		// Only the parent changes here, so IsActive must follow the parent's state.
		parent.SetActive(false);
		Assert.False(particles.IsActive);
	}

	[Fact]
	public void EnemyTextIsBuiltOnceHiddenWrappedAndScaled () {
		UIManager ui = Program.NewUIManager();
		UITextInstance text = ui.GetEnemyText(0, 0, 200, 600);
		Assert.Same(text, ui.GetEnemyText(1, 1, 10, 10));
		Assert.True(text.hidden);
		Assert.Equal(UITextLineWrapMode.WordWrap, text.parentText.wrapMode);
		Assert.Equal(188, text.parentText.lineWrapWidth, 3);
		Assert.Equal(21, text.scale, 3);
	}

	[Fact]
	public void DisableAllLeavesHangarEndOnAndEnableAllTurnsTheRestOn () {
		UIManager ui = Program.NewUIManager();
		ui.DisableAll();
		Assert.False(ui.uiText.gameObject.activeSelf || ui.uiGameplay.gameObject.activeSelf || ui.screenInput.gameObject.activeSelf);
		Assert.True(ui.uiHangarEnd.gameObject.activeSelf);
		ui.EnableAll();
		Assert.True(ui.uiText.gameObject.activeSelf && ui.uiGameplay.gameObject.activeSelf && ui.screenInput.gameObject.activeSelf);
	}

	[Fact]
	public void SecondUIManagerLeavesInstanceOnTheFirst () {
		Program.NewUIManager();
		// Instance is static, so earlier tests may already have set it; the check is only that a
		// new manager leaves it unchanged.
		UIManager first = UIManager.Instance;
		Program.NewUIManager();
		Assert.Same(first, UIManager.Instance);
	}

	[Fact]
	public void EnemyCameraFrameIsBuiltOnceSizedWByH () {
		UIManager ui = Program.NewUIManager();
		UISprite frame = ui.GetEnemyCameraFrame(0, 0, 64, 48);
		Assert.Same(frame, ui.GetEnemyCameraFrame(1, 1, 10, 10));
		Assert.Equal(64, frame.width);
		Assert.Equal(48, frame.height);
	}
}
