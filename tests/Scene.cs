using System;
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The stand-in's world is shared: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty world and builds what its scene would hold.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
        ScoreScript.scoreValue = 0;
    }

    protected static T Build<T>(string name = null) where T : MonoBehaviour => (T)Build(typeof(T), name);

    /// <summary>A new object holding the script, each of its empty GameObject and UI fields wired to a new object, as a scene wires them.</summary>
    protected static MonoBehaviour Build(Type script, string name = null)
    {
        var behaviour = new GameObject(name ?? script.Name).AddComponent(script);
        foreach (var field in script.GetFields().Where(f => f.GetValue(behaviour) == null))
        {
            if (field.FieldType == typeof(GameObject)) field.SetValue(behaviour, new GameObject(field.Name));
            else if (typeof(Component).IsAssignableFrom(field.FieldType) && !typeof(MonoBehaviour).IsAssignableFrom(field.FieldType))
                field.SetValue(behaviour, new GameObject(field.Name).AddComponent(field.FieldType));
        }
        return (MonoBehaviour)behaviour;
    }

    protected static object Field(object script, string name) => script.GetType().GetField(name).GetValue(script);

    protected static bool Shown(object shown) => shown is GameObject o ? o.activeSelf : ((Behaviour)shown).enabled;

    /// <summary>Nothing loads before the given seconds are over; then the scene does.</summary>
    protected static void AssertLoadsAfter(double seconds, string scene)
    {
        Host.Run(seconds - Host.FrameTime);
        Assert.Null(Host.LoadedScene);
        Host.Run(Host.FrameTime);
        Assert.Equal(scene, Host.LoadedScene);
    }
}
