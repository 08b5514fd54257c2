using UnityEngine;

// Clerk-hero event (60022): the figure turns into the hero.
public class HeroStorm : MonoBehaviour
{
    public UI2DSprite figure;
    public Sprite heroSprite;

    public void SetSpriteHero()
    {
        figure.sprite2D = heroSprite;
    }
}
