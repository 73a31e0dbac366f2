/*
 * Holds one GameFlowManager across scene loads. Awake keeps the first instance and destroys the
 * objects of any later ones, and Manager finds the instance in the scene when Awake has not yet
 * run.
 */
using UnityEngine;

// Keeps whether the player has started playing: GuiManager.SetStart and GamePlayStatus.SetStart set it.
public class GameFlowManager : MonoBehaviour
{
    private static GameFlowManager _manager;

    public bool Start;

    public static GameFlowManager Manager
    {
        get
        {
            if (_manager == null)
            {
                _manager = FindObjectOfType<GameFlowManager>();
                DontDestroyOnLoad(_manager.gameObject);
            }
            return _manager;
        }
    }

    private void Awake()
    {
        if (_manager == null)
        {
            _manager = this;
            DontDestroyOnLoad(this);
        }
        else if (this != _manager)
        {
            Destroy(gameObject);
        }
    }
}
