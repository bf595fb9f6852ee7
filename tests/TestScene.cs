using UnityEngine;
using Xunit;

// The engine's objects and saved values are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestScene
{
    /// <summary>
    /// Destroys what earlier tests left, forgets all saved values and builds the example's scene.
    /// </summary>
    public static Scene Build(string unityAdsId = "1234567")
    {
        foreach (var gameObject in Object.FindObjectsOfType<GameObject>())
        {
            Object.Destroy(gameObject);
        }
        PlayerPrefs.DeleteAll();
        return new Scene(unityAdsId);
    }
}
