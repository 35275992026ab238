/*
 * Runs gameplay trigger and effect components through scripted scenes, checking their visible
 * results. The activation test shows the trigger turning its objects on at enter and moving the
 * master away at exit. The path-switch test shows a trigger handing a new path and node to the
 * player's controller. The rotator and emitter tests check behaviour on enable and after simulated
 * time. The last test checks that a child is parented and a skybox placed after one frame.
 */
using Drakkar;
using UnityEngine;
using Xunit;

public class ScenarioTests
{
	[Fact]
	public void ActivationTurnsItsObjectsOnAtEnterAndMovesTheMasterAway()
	{
		GameObject master = new GameObject("Master");
		// The master starts inactive, so the later check shows the enter trigger turning it on.
		master.SetActive(false);
		GameObject enter = new GameObject("Enter");
		GameObject prefab = new GameObject("Activation");
		Activation activation = prefab.AddComponent<Activation>();
		activation.MasterDeactivate = master;
		activation.ActivateEnter = enter;
		// Settings are made on a prefab and the test uses the instantiated copy; the enter object
		// was active until now, so the check below shows the copy switching it off when created.
		GameObject trigger = GameObject.Instantiate(prefab) as GameObject;
		Assert.False(enter.activeSelf);
		Collider player = new GameObject("Player").AddComponent<BoxCollider>();
		trigger.SendMessage("OnTriggerEnter", player);
		Assert.True(master.activeSelf);
		Assert.True(enter.activeSelf);
		// Exit is checked only through the master's position, which becomes (0, 0, 1000).
		trigger.SendMessage("OnTriggerExit", player);
		Assert.Equal(new Vector3(0, 0, 1000), master.transform.position);
	}

	[Fact]
	public void SwitchPathTriggerPutsThePlayerOnTheNewPath()
	{
		Switch_Path_Trigger trigger = new GameObject("Switch").AddComponent<Switch_Path_Trigger>();
		trigger.NewPath = new GameObject("Path").AddComponent<Path>();
		trigger.NewNode = 3;
		GameObject player = new GameObject("Player");
		Collider coll = player.AddComponent<BoxCollider>();
		// The controller sits on a child named Body of the collider's object, not on the
		// collider's own object, yet the trigger still updates it.
		GameController controller = AchievementsScene.Child(player, "Body").AddComponent<GameController>();
		trigger.gameObject.SendMessage("OnTriggerEnter", coll);
		Assert.Same(trigger.NewPath, controller.CurrentPath);
		Assert.Equal(3, controller.CurrentNode);
		// a collider with no controller changes nothing
		trigger.gameObject.SendMessage("OnTriggerEnter", new GameObject("Rock").AddComponent<BoxCollider>());
	}

	[Fact]
	public void RotatorStartsStraightOrAtRandomAndTurnsAboutUp()
	{
		GameObject spinner = new GameObject("Spinner");
		Rotator rotator = spinner.AddComponent<Rotator>();
		// The 90 degree tilt about x is set before the re-enable; expecting a pure turn about up
		// afterwards shows the rotation reset to straight on enable.
		spinner.transform.rotation = Quaternion.AngleAxis(90, Vector3.right);
		spinner.SetActive(false);
		spinner.SetActive(true);
		Frame.Step(0.5f);
		// Half a second giving 15 degrees means a turn rate of 30 degrees per second here.
		Quaternion expected = Quaternion.AngleAxis(15, Vector3.up);
		Assert.Equal(expected.y, spinner.transform.rotation.y, 4);
		Assert.Equal(expected.w, spinner.transform.rotation.w, 4);
		// In random mode only the angle about up varies, so just x and z are checked, both 0.
		rotator.RandomOnEnable = true;
		spinner.SetActive(false);
		spinner.SetActive(true);
		Assert.Equal(0, spinner.transform.rotation.x, 4);
		Assert.Equal(0, spinner.transform.rotation.z, 4);
	}

	[Fact]
	public void EmittersEmitThenSwitchOffAndClearWhenDisabled()
	{
		GameObject burst = new GameObject("Burst");
		burst.SetActive(false);
		ParticleEmitter emitter = burst.AddComponent<ParticleEmitter>();
		burst.AddComponent<ParticleClearer>();
		burst.AddComponent<EmitterLife>().emitterLife = 1;
		burst.SetActive(true);
		// Enabling the object makes the emitter produce two particles at once.
		Assert.Equal(2, emitter.particleCount);
		// With a life of 1, the first 0.6 s leaves it running; the second brings the total to 1.2
		// s, past the life, so emitter and object switch off and the particles are cleared.
		Frame.Step(0.6f);
		Assert.True(burst.activeSelf);
		Frame.Step(0.6f);
		Assert.False(emitter.enabled);
		Assert.False(burst.activeSelf);
		Assert.Equal(0, emitter.particleCount);
		// reused, as from a pool
		burst.SetActive(true);
		// Disabling again must leave zero particles, whatever enabling emitted.
		burst.SetActive(false);
		Assert.Equal(0, emitter.particleCount);
	}

	[Fact]
	public void ParenterAndSkyboxFollowTheirTransforms()
	{
		Transform camera = new GameObject("Camera").transform;
		camera.position = new Vector3(1, 2, 3);
		Parenter parenter = new GameObject("Child").AddComponent<Parenter>();
		parenter.Parent = camera;
		Skybox_Driver skybox = new GameObject("Skybox").AddComponent<Skybox_Driver>();
		skybox.LeadingCamera = camera;
		// A single frame is enough for both to take effect.
		Frame.Step(0.02f);
		Assert.Same(camera, parenter.transform.parent);
		Assert.Equal(camera.position, skybox.transform.position);
	}
}
