/*
 * Empty class; its name shadows System.Enum inside TORTEVIO.RData namespaces.
 */
using UnityEngine;
using System;
using TORTEVIO.Interface;

namespace TORTEVIO.RData
{
    public class Enum
    {
    }
}
