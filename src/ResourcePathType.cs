/*
 * Memberless, unsealed base class that every nested marker type derives from.
 */
using Newtonsoft.Json;


public class ResourcePathType
{
}
