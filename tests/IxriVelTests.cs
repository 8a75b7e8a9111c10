/*
 * Tests IxriVel's lookup of sprites by name, starting each atlas the way the engine does. The
 * tests expect a lookup before initialisation to log a request and still return a sprite. They
 * expect SetAtlas to take effect only at the next Init, Init to throw on duplicate names, and
 * Dispose to clear the sheet, the list and the lookup.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class IxriVelTests
{
    static readonly Sprite hero = new Sprite { name = "hero" }, coin = new Sprite { name = "coin" };

    // Builds the atlas and calls its private Start, as the engine does.
    static IxriVel Started(params Sprite[] sprites)
    {
        IxriVel atlas = new IxriVel { name = "atlas" };
        atlas.SetAtlas(new Texture2D(), sprites);
        typeof(IxriVel).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(atlas, null);
        return atlas;
    }

    [Fact]
    public void StartedAtlasFindsItsSpritesByName()
    {
        IxriVel atlas = Started(hero, coin);
        Assert.Same(hero, atlas.GetSpr("hero"));
        Assert.Same(coin, atlas.GetSpr("coin"));
        Assert.True(atlas.IsConatainSprite("coin"));
        Assert.Null(atlas.GetSpr("gem"));
        Assert.False(atlas.IsConatainSprite("gem"));
    }

    [Fact]
    public void GetSprBeforeInitGivesFreshSpriteAndLogs()
    {
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        Assert.NotNull(new IxriVel { name = "atlas" }.GetSpr("hero"));
        Assert.Contains("atlas Init Please", log.ToString());
    }

    [Fact]
    public void SetAtlasWaitsForInitWhichRejectsDuplicateNames()
    {
        IxriVel atlas = Started(hero);
        atlas.SetAtlas(new Texture2D(), new[] { coin });
        Assert.Same(hero, atlas.GetSpr("hero"));
        Assert.Null(atlas.GetSpr("coin"));
        atlas.Init();
        // The second Init replaces the lookup with the new sheet's sprites, so hero is no longer
        // found.
        Assert.Null(atlas.GetSpr("hero"));
        Assert.Same(coin, atlas.GetSpr("coin"));

        // Two sprites both named "coin" make the next Init throw.
        atlas.SetAtlas(new Texture2D(), new[] { coin, new Sprite { name = "coin" } });
        Assert.Throws<ArgumentException>(atlas.Init);
    }

    [Fact]
    public void DisposeEmptiesSheetListAndLookup()
    {
        IxriVel atlas = Started(hero);
        atlas.Dispose();
        Assert.Null(atlas.spriteSheet);
        Assert.Empty(atlas.sprList);
        Assert.False(atlas.IsConatainSprite("hero"));
    }
}
