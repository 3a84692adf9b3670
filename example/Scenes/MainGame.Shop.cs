using System;
using UnityEngine;

public static partial class MainGame
{
    private static void BuildShop()
    {
    }
}
