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
        GameManager game = GameManager.Manager;
        if (game.PlayerCurrentLives >= game.PlayerMaxCurrentLives)
        {
            game.Timeleft = 0;
            return;
        }
        double waited = (Now() - game.LastMinutes) * 60;
        if (waited >= RefillSeconds)
        {
            int lives = (int)(waited / RefillSeconds);
            game.PlayerCurrentLives = Math.Min(game.PlayerCurrentLives + lives, game.PlayerMaxCurrentLives);
            game.LastMinutes += lives * RefillSeconds / 60;
            waited -= lives * RefillSeconds;
            game.Save();
        }
        game.Timeleft = game.PlayerCurrentLives < game.PlayerMaxCurrentLives ? RefillSeconds - waited : 0;
    }

    // a failed level costs a life; the refill clock starts when the lives were full
    public void LostLife()
    {
        GameManager game = GameManager.Manager;
        if (game.PlayerCurrentLives >= game.PlayerMaxCurrentLives)
        {
            game.LastMinutes = Now();
        }
        if (game.PlayerCurrentLives > 0)
        {
            game.PlayerCurrentLives -= 1;
        }
    }

    private static double Now()
    {
        return (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMinutes;
    }
}
