using UnityEngine;
using System;

// Gives the lives back: while the lives are below PlayerMaxCurrentLives, one life each RefillSeconds, also for the
// time that passed while the game was closed. GameManager.LastMinutes holds when the current wait began, in
// wall-clock minutes; GameManager.Timeleft the seconds left to the next life.
public class LifeRefillTimer : MonoBehaviour
{
    private static LifeRefillTimer _manager;

    public float RefillSeconds = 1800f;

    public static LifeRefillTimer Manager
    {
        get
        {
            if (_manager == null)
            {
                _manager = FindObjectOfType<LifeRefillTimer>();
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

    private void Update()
    {
        if (GameManager.Manager.PlayerCurrentLives >= GameManager.Manager.PlayerMaxCurrentLives)
        {
            GameManager.Manager.Timeleft = 0;
            return;
        }
        double waited = (Now() - GameManager.Manager.LastMinutes) * 60;
        if (waited >= RefillSeconds)
        {
            int lives = (int)(waited / RefillSeconds);
            GameManager.Manager.PlayerCurrentLives = Math.Min(GameManager.Manager.PlayerCurrentLives + lives, GameManager.Manager.PlayerMaxCurrentLives);
            GameManager.Manager.LastMinutes += lives * RefillSeconds / 60;
            waited -= lives * RefillSeconds;
            GameManager.Manager.Save();
        }
        GameManager.Manager.Timeleft = GameManager.Manager.PlayerCurrentLives < GameManager.Manager.PlayerMaxCurrentLives ? RefillSeconds - waited : 0;
    }

    // a failed level costs a life; the refill clock starts when the lives were full
    public void LostLife()
    {
        if (GameManager.Manager.PlayerCurrentLives >= GameManager.Manager.PlayerMaxCurrentLives)
        {
            GameManager.Manager.LastMinutes = Now();
        }
        if (GameManager.Manager.PlayerCurrentLives > 0)
        {
            GameManager.Manager.PlayerCurrentLives -= 1;
        }
    }

    private static double Now()
    {
        return (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMinutes;
    }
}
