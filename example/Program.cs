/*
 * Runs an IxriVel atlas from the command line without the engine. It builds sprites from the given
 * names, starts the atlas through its non-public Start, prints each requested lookup, and then
 * checks one sprite again after Dispose.
 */
using System;
using System.Reflection;
using UnityEngine;
using AssemComm;

//! @brief
//! Does the engine's part for IxriVel and a caller's: USER SPRITE... -- NAME...
class Program
{
    static void Main(string[] args)
    {
        int sep = Array.IndexOf(args, "--");
        Data.userID = args[0];
        Console.WriteLine("userID=" + Data.userID + " Token=" + Data.Token + " ServerIP=" + Data.ServerIP);

        IxriVel atlas = new IxriVel { name = "atlas" };
        // args[0] is the user ID, so sprite names run from args[1] to args[sep-1]; with "u1 hero
        // coin -- gem", sep is 3 and two sprites are made.
        Sprite[] sprites = new Sprite[sep - 1];
        for (int i = 0; i < sprites.Length; ++i)
            sprites[i] = new Sprite { name = args[i + 1] };
        atlas.SetAtlas(new Texture2D { name = "sheet" }, sprites);
        typeof(IxriVel).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(atlas, null);

        for (int i = sep + 1; i < args.Length; ++i)
        {
            Sprite spr = atlas.GetSpr(args[i]);
            Console.WriteLine(args[i] + ": contained=" + atlas.IsConatainSprite(args[i]) + " GetSpr=" + (spr == null ? "null" : spr.name));
        }

        atlas.Dispose();
        Console.WriteLine("after Dispose " + sprites[0].name + ": contained=" + atlas.IsConatainSprite(sprites[0].name));
    }
}
