/*
 * Marks the run of a named phase (a Unity callback of a VVBehaviour and the object it runs on):
 * opened with new, closed by Dispose at the end of a using block. Open scopes are kept in opening
 * order, the innermost last.
 */
using System;
using System.Collections.Generic;
using TORTEVIO.Client.K;

namespace TORTEVIO
{
    namespace Client
    {
        namespace T
        {
            public sealed class Scope : IDisposable
            {
                static readonly List<Scope> _opened = new List<Scope>();

                public ScopeKind Kind { get; private set; }
                public string Name { get; private set; }

                public Scope(ScopeKind kind, string name)
                {
                    Kind = kind;
                    Name = name;
                    _opened.Add(this);
                }

                public void Dispose()
                {
                    _opened.Remove(this);
                }
            }
        }
    }
}
