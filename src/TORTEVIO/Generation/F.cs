/*
 * Turns parsed JSON definition files into C# source text and writes it to disk.
 * CollectGenerationAllInfo reads every source path and builds one FileInfo per file, with
 * KindsInfo and TypesInfo children and layered config objects. It stores them in the shared
 * AllInfos.Instance and marks which outputs are stale by comparing file write times. GenerateCode
 * must run after it: it walks AllInfos.Instance, builds enum and Act text with GenerateKindCode
 * and type text with GenerateTypeCode, and writes outputs through CommonGenerate and ActGenerate,
 * stamping each with the source's write time. Separate public helpers emit link list classes,
 * Razor tag helper classes and static delegate wrappers.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace TORTEVIO.Generation
{
    /// <summary>
    /// Stateless generation routines. The only state shared between calls is AllInfos.Instance,
    /// which CollectGenerationAllInfo replaces and GenerateCode reads, so the two must be called in
    /// that order within one run.
    /// </summary>
    public static class F
    {
        /// <summary>
        /// Builds a region of static wrappers, one for every method of the given type that carries
        /// StaticMethodAutoGenerateAttribute, searching instance, static, public, non-public and
        /// inherited members. Each wrapper keeps a delegate in a private static field named s_ plus
        /// the method name. One generated VVMgrMethodsInit binds all of these fields lazily, and
        /// each wrapper then forwards its arguments to its delegate. An empty string comes back
        /// when no method has the attribute, so a caller can append the result without checking it.
        /// </summary>
        public static string GenerateVVMgrMethod(System.Type type)
        {
            var methodes = TORTEVIO.Reflection.F.GetMethodAttrebute<TORTEVIO.VVAttribute.T.StaticMethodAutoGenerateAttribute>(
                type,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
            // A null result and an empty list both mean there is nothing to wrap; returning early
            // avoids emitting an empty region with an initialiser that binds nothing.
            if (methodes == null || methodes.Count == 0)
            {
                return string.Empty;
            }

            // The delegate type, return text and both parameter lists are taken once from
            // MethodTextInfo here. They are then reused by the three emission passes below, which
            // must agree on names for the generated code to compile.
            var infos = new List<TORTEVIO.Generation.T.MethodTextInfo>();
            foreach (var m in methodes)
            {
                infos.Add(new TORTEVIO.Generation.T.MethodTextInfo(m.MethodInfo, m.Comment));
            }

            StringBuilder buffer = new StringBuilder();
            // Everything is written at indent 1 inside a region labelled for the manager methods.
            // The outer scope gets a null header, so the fields and methods that follow sit
            // directly inside that region.
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, 1, 1).InitRegion("vv mgr static method").Init(null))
            {
                foreach (var info in infos)
                {
                    // One private static delegate field per method. The generated wrappers test
                    // this field for null to decide whether initialisation still has to run.
                    scope.AddFormat("private static {0} s_{1};", info.DelegateType, info.MethodName);
                }

                // The generated initialiser resolves the type at runtime from the full name
                // captured now, looks up the attributed methods again, and binds every field with
                // Delegate.CreateDelegate. Because List.Find returns the first method with a
                // matching name, overloaded methods with the same name would all bind to the same
                // one.
                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("private static void VVMgrMethodsInit()"))
                {
                    scope.AddFormat("var type = System.Type.GetType(\"{0}\");", type.FullName);
                    scope.Add("var methodes = TORTEVIO.Reflection.F.GetMethodAttrebute<TORTEVIO.VVAttribute.T.StaticMethodAutoGenerateAttribute>(type);");
                    foreach (var info in infos)
                    {
                        // For a method Load whose delegate type is D this emits s_Load =
                        // (D)System.Delegate.CreateDelegate(typeof(D), methodes.Find(v =>
                        // v.MethodInfo.Name == "Load").MethodInfo). The cast must match the field
                        // type written in the first pass.
                        scope.AddFormat("s_{0} = ({1})System.Delegate.CreateDelegate(typeof({1}), methodes.Find(v => v.MethodInfo.Name == \"{0}\").MethodInfo);", info.MethodName, info.DelegateType);
                    }
                }

                foreach (var info in infos)
                {
                    // A non-empty attribute comment is copied as a line comment directly above its
                    // generated wrapper, so it documents the public method rather than the field.
                    if (!string.IsNullOrEmpty(info.Comment))
                    {
                        scope.AddFormat("// {0}", info.Comment);
                    }
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static {0} {1}({2})", info.ReturnText, info.MethodName, info.ParametersTextWithType))
                    {
                        // Every wrapper checks only its own field, but the initialiser fills all
                        // of them. So the first call to any wrapper binds every delegate, and
                        // later calls go straight to the delegate.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (s_{0} == null)", info.MethodName))
                        {
                            scope.Add("VVMgrMethodsInit();");
                        }
                        // A void method must not be emitted with return. For ReturnText int, the
                        // forwarding line is "return s_Foo(a, b);"; for void it is "s_Foo(a, b);".
                        // The argument list is the parameter text without types.
                        string returnHeader = info.ReturnText == "void" ? string.Empty : "return ";
                        scope.AddFormat("{0}s_{1}({2});", returnHeader, info.MethodName, info.ParametersTextWithoutType);
                    }
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Produces one source unit per link definition, paired with its LinkName so each can go to
        /// its own file. Each unit declares, in the configured namespace, a list class named
        /// LinkName plus s that parses JObjects into links, and the link class itself, which has
        /// one string property per entry in Datas. The indent argument sets the starting depth of
        /// the namespace scope.
        /// </summary>
        public static List<NameContent> GenerateLinkClass(
            TORTEVIO.Generation.T.Links links,
            TORTEVIO.Generation.T.ClassConfigs classConfigures,
            string srcPath,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            var results = new List<NameContent>();

            for (int i = 0; i < links.List.Count; ++i)
            {
                var link = links.List[i];

                // A fresh builder per link keeps each unit self-contained; the content stored in
                // the result holds exactly one namespace block.
                StringBuilder buffer = new StringBuilder();
                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 2).InitFormat("namespace {0}", classConfigures.Namespace))
                {
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public sealed class {0}s : ILinkList<{0}>", link.LinkName))
                    {
                        // The generated parser begins with a copy of Default made through the copy
                        // constructor. For that reason, any Datas key missing from the JObject
                        // keeps Default's value instead of null.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public override {0} GetLinkByJOjbect(Newtonsoft.Json.Linq.JObject jobject)", link.LinkName))
                        {
                            scope.AddFormat("var newValue = new {0}(Default);", link.LinkName);
                            
                            scope.Add();
                            // Each JSON property is matched by key. Id, LinkState and Category are
                            // parsed as integers from the token's string form and are left
                            // unchanged when TryParse fails. For example, "12" sets Id to 12,
                            // while "abc" keeps the current value.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("foreach (var item in jobject)"))
                            {
                                scope.Add("var obj = item.Value;");
                                scope.Add();

                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (item.Key == \"Id\")"))
                                {
                                    scope.Add("int temp;");
                                    scope.Add("var isSuc = int.TryParse((string)obj, out temp);");
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (isSuc)"))
                                    {
                                        scope.Add("newValue.Id = temp;");
                                    }
                                }

                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("else if (item.Key == \"LinkState\")"))
                                {
                                    scope.Add("int temp;");
                                    scope.Add("var isSuc = int.TryParse((string)obj, out temp);");
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (isSuc)"))
                                    {
                                        // LinkState is stored as an enum, so the parsed integer is
                                        // cast to TORTEVIO.Links.LinkState; any integer is
                                        // accepted, including values that name no member.
                                        scope.Add("newValue.LinkState = (TORTEVIO.Links.LinkState)temp;");
                                    }
                                }

                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (item.Key == \"Category\")"))
                                {
                                    scope.Add("int temp;");
                                    scope.Add("var isSuc = int.TryParse((string)obj, out temp);");
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (isSuc)"))
                                    {
                                        scope.Add("newValue.Category = temp;");
                                    }
                                }

                                // Each Datas name becomes one more else-if branch that assigns the
                                // token as a string. A key that matches none of the branches is
                                // ignored, so extra JSON properties do no harm.
                                for (int k = 0; k < link.Datas.Length; k++)
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("else if (item.Key == \"{0}\")", link.Datas[k]))
                                    {
                                        scope.AddFormat("newValue.{0} = (string)obj;", link.Datas[k]);
                                    }
                                }
                            }

                            scope.Add();
                            scope.Add("return newValue;");
                        }

                        // Default must be parsed first because GetLinkByJOjbect copies from
                        // Default; items parsed before it would start from the old Default. Each
                        // array element is then cast to JObject, parsed, and appended to Links in
                        // array order.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override void SetByTextImpl(Newtonsoft.Json.Linq.JObject defaultJObject, Newtonsoft.Json.Linq.JArray valuesJArray)"))
                        {
                            scope.Add("Default = GetLinkByJOjbect(defaultJObject);");
                            scope.Add();
                            
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("foreach (var item in valuesJArray)"))
                            {
                                scope.Add("var itemJObject = item as Newtonsoft.Json.Linq.JObject;");
                                scope.Add("var newItem = GetLinkByJOjbect(itemJObject);");
                                scope.Add();
                                scope.Add("Links.Add(newItem);");
                            }
                        }
                    }

                    // The link class has one auto property per Datas entry, all strings. Numeric
                    // values parsed above are assigned to Id, LinkState and Category, which the
                    // generated code expects ILink to supply.
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public sealed class {0} : ILink", link.LinkName))
                    {
                        for (int k = 0; k < link.Datas.Length; k++)
                        {
                            scope.AddFormat("public string {0} {{ get; set; }}", link.Datas[k]);
                        }
                        scope.Add();

                        // The copy constructor copies only the Datas properties. A null rhs yields
                        // an object whose Datas properties all stay at their default of null.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public {0}({0} rhs)", link.LinkName))
                        {
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (rhs != null)"))
                            {
                                for (int k = 0; k < link.Datas.Length; k++)
                                {
                                    scope.AddFormat("{0} = rhs.{0};", link.Datas[k]);
                                }
                            }
                        }

                        // For Datas [Name, Icon] this emits if (key == "Name") return true; else
                        // if (key == "Icon") return true; and then return false. The first branch
                        // has no else because jugdement is empty when k is 0.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override bool HasKey(string key)"))
                        {
                            string jugdement = string.Empty;
                            for (int k = 0; k < link.Datas.Length; k++)
                            {
                                jugdement = k == 0 ? string.Empty : "else ";
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("{0}if (key == \"{1}\")", jugdement, link.Datas[k]))
                                {
                                    scope.Add("return true;");
                                }
                            }
                            scope.Add();
                            scope.Add("return false;");
                        }

                        // Same if/else-if chain as HasKey but returning the property value. An
                        // unknown key returns an empty string rather than null, so callers can use
                        // the result without a null check.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override string GetString(string key)"))
                        {
                            string jugdement = string.Empty;
                            for (int k = 0; k < link.Datas.Length; k++)
                            {
                                jugdement = k == 0 ? string.Empty : "else ";
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("{0}if (key == \"{1}\")", jugdement, link.Datas[k]))
                                {
                                    scope.AddFormat("return {0};", link.Datas[k]);
                                }
                            }
                            scope.Add();
                            scope.Add("return \"\";");
                        }

                        // Same chain again, assigning rhs to the matching property. An unknown key
                        // leaves the object unchanged and raises no error.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override void SetString(string key, string rhs)"))
                        {
                            string jugdement = string.Empty;
                            for (int k = 0; k < link.Datas.Length; k++)
                            {
                                jugdement = k == 0 ? string.Empty : "else ";
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("{0}if (key == \"{1}\")", jugdement, link.Datas[k]))
                                {
                                    scope.AddFormat("{0} = rhs;", link.Datas[k]);
                                }
                            }
                        }
                    }
                }

                // Name is the bare LinkName; Content holds the complete namespace text for that
                // link.
                results.Add(new NameContent() { Name = link.LinkName, Content = buffer.ToString()});
            }
            return results;
        }

        public static string GenerateLinkDiskData(
            TORTEVIO.Generation.T.Links links,
            TORTEVIO.Generation.T.ClassConfigs classConfigures,
            string srcPath,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            StringBuilder buffer = new StringBuilder();

            return buffer.ToString();
        }
        
        /// <summary>
        /// Emits, in the configured namespace, one Razor TagHelper subclass per entry, named by its
        /// Tag. The generated Process first calls DyanamicCode.Call with the tag name. Only when
        /// that returns false does it create Dym.&lt;Tag&gt; and call it. Entries with
        /// CanGetChildContent also override ProcessAsync to await the child content into
        /// output.Content before handing over to Process.
        /// </summary>
        public static string GenerateStaticTagHelpers(
            TORTEVIO.Generation.T.TagHelpers tags,
            TORTEVIO.Generation.T.ClassConfigs classConfigures, 
            string srcPath,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            StringBuilder buffer = new StringBuilder();

            var namespaceText = classConfigures.Namespace;
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 2).InitFormat("namespace {0}", namespaceText))
            {
                for (int i = 0; i < tags.List.Count; i++)
                {
                    // isLast suppresses the blank separator after the final class, so no empty
                    // line is left before the namespace's closing brace.
                    bool isLast = i == tags.List.Count - 1;

                    var tag = tags.List[i].Tag;
                    var canGetChildContent = tags.List[i].CanGetChildContent;
                    
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public class {0} : Microsoft.AspNetCore.Razor.TagHelpers.TagHelper", tag))
                    {
                        if (canGetChildContent)
                        {
                            // ProcessAsync is overridden only for tags that need their child
                            // content. It stores that content in output.Content before Process
                            // runs, so both the dynamic call and the fallback see it.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override async System.Threading.Tasks.Task ProcessAsync(Microsoft.AspNetCore.Razor.TagHelpers.TagHelperContext context, Microsoft.AspNetCore.Razor.TagHelpers.TagHelperOutput output)"))
                            {
                                scope.Add("output.Content = await output.GetChildContentAsync();");
                                scope.Add("Process(context, output);");
                            }
                        }

                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public override void Process(Microsoft.AspNetCore.Razor.TagHelpers.TagHelperContext context, Microsoft.AspNetCore.Razor.TagHelpers.TagHelperOutput output)"))
                        {
                            // The condition is negated, so the Dym fallback runs only when the
                            // dynamic call reports it did not handle the tag.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (!DyanamicCode.Call(\"{0}\", context, output))", tag))
                            {
                                scope.AddFormat("var instance = new Dym.{0}();", tag);
                                scope.Add("instance.Call(context, output);");
                            }
                        }
                    }

                    if (!isLast)
                    {
                        scope.Add();
                    }
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Returns the builder itself rather than a string. Each generated class body in the Dym
        /// sub-namespace is a single placeholder line, so any substitution of real content has to
        /// be done with Replace on the returned builder. The Dym namespace matches the type that
        /// GenerateStaticTagHelpers instantiates as its fallback.
        /// </summary>
        public static StringBuilder GenerateDyamicTagHelpers(
            TORTEVIO.Generation.T.TagHelpers tags,
            TORTEVIO.Generation.T.ClassConfigs classConfigures,
            string srcPath,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            StringBuilder buffer = new StringBuilder();

            var namespaceText = classConfigures.Namespace;
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 2).InitFormat("namespace {0}.Dym", namespaceText))
            {
                for (int i = 0; i < tags.List.Count; i++)
                {
                    bool isLast = i == tags.List.Count - 1;

                    var tag = tags.List[i].Tag;
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public sealed class {0} : ITagHelper<{0}.In, {0}.Out>", tag))
                    {
                        // Doubled braces in the format become literal braces: for tag Foo the line
                        // is {FooInsert}, a key unique to each tag so one Replace targets one
                        // class.
                        scope.AddFormat("{{{0}Insert}}", tag);
                    }

                    if (!isLast)
                    {
                        scope.Add();
                    }
                }
            }

            return buffer;
        }

        /// <summary>
        /// Builds a starter source file for one dynamic tag helper. It contains an In enum with
        /// Opt, an Out enum with Class, a RegisteData override that sets the explanation text, a
        /// RegisteInData switch whose Opt case fills in non-required, empty-default, single-text
        /// settings, and an empty CallImpl. The namespace is fixed as TORTEVIO.TagHelpers.Dym
        /// rather than taken from ClassConfigs.
        /// </summary>
        public static string DefaultDyamicTagHelper(
            string tag,
            string srcPath,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            StringBuilder buffer = new StringBuilder();

            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).Init("namespace TORTEVIO.TagHelpers.Dym"))
            {
                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public sealed class {0} : ITagHelper<{0}.In, {0}.Out>", tag))
                {
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public enum In"))
                    {
                        scope.Add("Opt,");
                    }
                    scope.Add();

                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public enum Out"))
                    {
                        scope.Add("Class,");
                    }
                    scope.Add();

                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("protected override void RegisteData(ref string explain)"))
                    {
                        scope.Add("explain = \"여기에 설명을 적는다.\";");
                    }
                    scope.Add();

                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("protected override void RegisteInData(int index, InData<In> inData)"))
                    {
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (inData.Enum)"))
                        {
                            // The case label is opened with InitIsAddBrace(false), and its body
                            // ends with break because a C# case section may not fall through to
                            // the next one.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitIsAddBrace(false).Init("case In.Opt:"))
                            {
                                scope.Add("inData.IsRequire = false;");
                                scope.Add("inData.Default = \"\";");
                                scope.Add("inData.AttrKind = AttrKind.SingleText;");
                                // The empty string array initialiser is written over three lines
                                // as an empty list for Comment.
                                scope.Add("inData.Comment = new string[]");
                                scope.Add("{");
                                scope.Add("};");
                                scope.Add("break;");
                            }
                        }
                    }
                    scope.Add();

                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("protected override void CallImpl(Tag<In, Out> tag, Html.T.TagHelper html)"))
                    {
                    }
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Pairs an output name with its full generated text. GenerateLinkClass fills Name with the
        /// LinkName.
        /// </summary>
        public sealed class NameContent
        {
            public string Name;
            public string Content;
        }

        /// <summary>
        /// Creates a new EventConfigs for each property of eventsRoot. The present-level config is
        /// applied to it first, and then the property's JSON value. Each result is registered in
        /// eventBuffer under presentName and the property key, together with srcPath.
        /// </summary>
        public static void CollectEvent(
            string presentName,
            Newtonsoft.Json.Linq.JObject eventsRoot, 
            TORTEVIO.Generation.T.EventConfigs presentEventConfigure,
            string srcPath,
            EventGenerateBuffer eventBuffer)
        {
            foreach (var pair in eventsRoot)
            {
                string key = pair.Key;
                Newtonsoft.Json.Linq.JToken value = pair.Value;

                // Each event gets its own EventConfigs object, so values applied from one
                // property's JSON land in an object no other event shares.
                TORTEVIO.Generation.T.EventConfigs eventConfigures = new TORTEVIO.Generation.T.EventConfigs();
                TORTEVIO.Reflection.F.AssignMemberValues(
                    destObj: eventConfigures,
                    srcObj: presentEventConfigure,
                    memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                TORTEVIO.Reflection.F.AssignMemberValuesByJsonObject(
                    destObj: eventConfigures,
                    srcObj: value,
                    memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);

                // 여기에 이벤트 처리를 하기 위한 버퍼에 한땀한땀 넣기
                eventBuffer.Add(presentName, key, eventConfigures, srcPath);
            }
        }

        /// <summary>
        /// Maps a source JSON path to its output locations. The last directory name selects the
        /// output folder: Share and UnityShare use fixed PathsInfo folders, L3 and Clicker use a
        /// per-project Unity assets folder, and anything else throws. That folder, under a fixed
        /// root, is passed with projectName and the file title to GenerateFilePaths. For example, a
        /// path ending in Share/Items.json gives directory Share and title Items.
        /// </summary>
        public static TORTEVIO.Generation.T.GenerateFilePaths MakeGenerateFilePaths(string srcPath, string projectName)
        {
            string ext = System.IO.Path.GetExtension(srcPath);
            // The comparison is exact, so only a lowercase .json extension passes. Anything else
            // throws CodeGeneratorException with File set to the offending path.
            if (ext != ".json")
            {
                var exception = new CodeGeneratorException(string.Format("{0}의 확장자가 .json이 아니다", "Error".Red().Bold()));
                exception.File = srcPath;
                throw exception;
            }

            // Forward slashes become backslashes so LastIndexOf finds the final separator whatever
            // style the caller used; CollectGenerationAllInfo passes forward-slash paths. For
            // C:/Data/Share the result is C:\Data\Share and Substring keeps Share. With no
            // separator at all, LastIndexOf returns -1 and the whole string is kept.
            var directory = System.IO.Path.GetDirectoryName(srcPath).Replace("/", "\\");
            var lastIndex = directory.LastIndexOf('\\');
            directory = directory.Substring(lastIndex + 1);
            string title = System.IO.Path.GetFileNameWithoutExtension(srcPath);

            string folderName = string.Empty;
            if (directory == "Share")
            {
                folderName = TORTEVIO.Generation.T.PathsInfo.ShareFolder;
            }
            else if (directory == "UnityShare")
            {
                folderName = TORTEVIO.Generation.T.PathsInfo.UnityShareFolder;
            }
            else if (directory == "L3" || directory == "Clicker")
            {
                folderName = TORTEVIO.Generation.T.PathsInfo.GetUnityMainAssetsFolder(directory);
            }
            else
            {
                var exception = new CodeGeneratorException(string.Format("{0} {1}는 잘못된 폴더 종류입니다.", "Error".Red().Bold(), directory));
                exception.File = srcPath;
                throw exception;
            }

            // The folder is placed under a fixed root and always ends with a backslash before it
            // is handed to GenerateFilePaths.
            folderName = string.Format("{0}\\{1}\\", "X:\\Projects", folderName);

            var results = new TORTEVIO.Generation.T.GenerateFilePaths(folderName, projectName, title);

            return results;
        }

        /// <summary>
        /// Finds the child of Configs named after the config type, for example ClassConfigs, and
        /// throws when it is missing. Otherwise it runs ConfigureChecker with the OnlyValid kind
        /// and then applies the child's JSON to the given config object. CollectGenerationAllInfo
        /// calls it once for each of the three config types.
        /// </summary>
        private static void AssignConfigure(Newtonsoft.Json.Linq.JToken configures, Type configureType, object configure, string srcPath)
        {
            // Casting with as JObject yields null both for a missing key and for a value that is
            // not an object, so both cases get the same error naming the missing type.
            var jsonConfigure = configures[configureType.Name] as Newtonsoft.Json.Linq.JObject;
            if (jsonConfigure == null)
            {
                var exception = new CodeGeneratorException(string.Format("{0} Configures의 자식으로 {1}가 없다.", "Error".Red().Bold(), configureType.Name.Yellow()));
                exception.File = srcPath;
                throw exception;
            }

            ConfigureChecker.Check(configureType, configures as Newtonsoft.Json.Linq.JObject, srcPath, ConfigureChecker.CheckKind.OnlyValid);
            TORTEVIO.Reflection.F.AssignMemberValuesByJsonObject(configure, jsonConfigure, TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
        }

        /// <summary>
        /// Builds the starting JSON text for a new link data file. The Default object gets an empty
        /// string for every key of datas except ClassConfigs, followed by Id, LinkState, Priority
        /// and Category set to 0, and the Links array is empty. Category is written last, without a
        /// trailing comma, so the object stays valid JSON. For keys Name and Icon, Default holds
        /// "Name": "", then "Icon": "", then the four numeric fields.
        /// </summary>
        private static string MakeDefaultLinkData(string name, Newtonsoft.Json.Linq.JObject datas)
        {
            StringBuilder buffer = new StringBuilder();
            buffer.Append("{\r\n");
            buffer.Append("  \"Default\": {\r\n");
            foreach (var data in datas)
            {
                if (data.Key == "ClassConfigs")
                {
                    continue;
                }
                buffer.AppendFormat("    \"{0}\": \"\",\r\n", data.Key);
            }
            buffer.Append("    \"Id\": 0,\r\n");
            buffer.Append("    \"LinkState\": 0,\r\n");
            buffer.Append("    \"Priority\": 0,\r\n");
            buffer.Append("    \"Category\": 0\r\n");
            buffer.Append("  },\r\n");

            buffer.Append("  \"Links\": [\r\n");
            buffer.Append("  ]\r\n");
            buffer.Append("}");

            return buffer.ToString();
        }

        /// <summary>
        /// Writes indent levels of leading whitespace: indent times spaceLength spaces when
        /// isUseSpaceindent is true, otherwise indent tabs. With indent 2 and spaceLength 4 that is
        /// eight spaces; with tabs it is two tab characters.
        /// </summary>
        private static void AddIndent(ref StringBuilder sb, int indent, bool isUseSpaceindent, int spaceLength)
        {
            if (isUseSpaceindent)
            {
                sb.Append(' ', (indent) * spaceLength);
            }
            else
            {
                sb.Append('\t', indent);
            }
        }

        /// <summary>
        /// Emits the accessor code that goes in the extra-types file for one member. That is an
        /// indexed Get method or a getter property for serialized or array members, a Set method
        /// when IsSet is true, and Has/Add/Remove helpers when IsFlag is true. Everything is
        /// wrapped in one #if/#endif pair when the member has a Define. When IsSetEvent is true,
        /// the setter also raises an update event and registers the member with eventBuffer.
        /// </summary>
        private static string GenerateMemberValuesAtExtraType(
            int index,
            string presentName,
            MemberInfo memberInfo,
            int indent,
            bool isUseSpaceindent,
            int spaceLength,
            EventGenerateBuffer eventBuffer)
        {
            StringBuilder buffer = new StringBuilder();
            var configures = memberInfo.MemberValueConfigs;

            // The #if opened here is closed by the #endif appended at the end, so every piece
            // below shares one conditional block.
            if (!string.IsNullOrEmpty(configures.Define))
            {
                buffer.Append(string.Format("#if {0}\r\n", configures.Define));
            }

            var type = memberInfo.GetCodeGenerateType(memberInfo.TypePrefixName);

            if (configures.IsSerializeField || !string.IsNullOrEmpty(memberInfo.ArrayBegin))
            {
                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                {
                    // Arrays are indexed by a plain int unless ArrayLengthType names an enum. In
                    // that case the parameter is that enum, called kind, and is cast to int for
                    // the bounds check and element access. For a member whose name without the
                    // array suffix is Slots, with begin 0, end 5 and no length type, this gives
                    // GetSlots(int index), which returns default when index < 0 or index >= 5.
                    string indexName = "int index";
                    string indexValueName = "index";
                    if (memberInfo.ArrayLengthType != null)
                    {
                        indexName = string.Format("{0} kind", memberInfo.ArrayLengthType.GetTypeName(memberInfo.TypePrefixName));
                        indexValueName = "(int)kind";
                    }

                    using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat("public {0} Get{1}({2})", type, memberInfo.MemberdNameWithoutArraySuffix, indexName))
                    {
                        // Out-of-range indexes return default(type) instead of throwing, so a
                        // caller cannot tell a missing element from a stored default value.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if ({0} < {1} || {0} >= {2})", indexValueName, memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                        {
                            scope.AddFormat("return default({0});", type);
                        }
                        scope.AddFormat("return {0}[{1}];", memberInfo.FieldName, indexValueName);
                    }
                }
                else
                {
                    // A non-array serialized member gets a read-only property named Name over its
                    // private field FieldName; writing goes through the Set method when one is
                    // generated.
                    using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat("public {0} {1}", type, memberInfo.Name))
                    {
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("get"))
                        {
                            scope.AddFormat("return {0};", memberInfo.FieldName);
                        }
                    }
                }
            }

            // The setter signature mirrors the getter: arrays take the same int or enum index and
            // then rhs, while scalars take only rhs.
            if (configures.IsSet)
            {
                string setMethordAttr = string.Empty;
                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                {
                    string indexName = "int index";
                    if (memberInfo.ArrayLengthType != null)
                    {
                        indexName = string.Format("{0} kind", memberInfo.ArrayLengthType.GetTypeName(memberInfo.TypePrefixName));
                    }
                    setMethordAttr = string.Format("public void Set{0}({1}, {2} rhs)", memberInfo.MemberdNameWithoutArraySuffix, indexName, type);
                }
                else
                {
                    setMethordAttr = string.Format("public void Set{0}({1} rhs)", memberInfo.Name, type);
                }

                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat(setMethordAttr))
                {
                    // The index expression is worked out again here because this block also serves
                    // setters of non-serialized arrays, which the getter block above may not have
                    // produced.
                    string indexValueName = "index";
                    if (memberInfo.ArrayLengthType != null)
                    {
                        indexValueName = "(int)kind";
                    }

                    if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                    {
                        // An out-of-range Set returns silently without storing anything or raising
                        // an event.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if ({0} < {1} || {0} >= {2})", indexValueName, memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                        {
                            scope.AddFormat("return;");
                        }
                    }

                    if (configures.IsSetEvent)
                    {
                        if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                        {
                            scope.AddFormat("여기에 적당한 것을 구현 해야 함");
                        }

                        // The change check and event raise are wrapped with InitDefine(false,
                        // "VV_UNITY"), and they fire only when the stored value differs from rhs,
                        // so setting the same value raises nothing. UpdateData gets its Old value
                        // before the assignment that follows. Moving that assignment above this
                        // block would make Old equal New.
                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitDefine(false, "VV_UNITY").InitFormat("if ({0} != rhs)", memberInfo.FieldName))
                        {
                            scope.AddFormat("var updateData = new Event.T.{0}.{1}.UpdateData();", presentName, EventGenerateBuffer.UpdateEventNameWithoutPresent(memberInfo.ClassConfigs.BaseClassName));
                            scope.AddFormat("updateData.Old{0} = {1};", memberInfo.Name, memberInfo.FieldName);
                            scope.AddFormat("updateData.New{0} = rhs;", memberInfo.Name);
                            scope.AddFormat("Event.F.{0}.{1}(Event.K.{2}.{3}, updateData);",
                                presentName,
                                EventGenerateBuffer.UpdateEventNameWithoutPresent(memberInfo.ClassConfigs.BaseClassName),
                                EventGenerateBuffer.UpdateEventName(presentName, memberInfo.ClassConfigs.BaseClassName),
                                memberInfo.Name);
                        }

                        // Records this member's update in eventBuffer under presentName and the
                        // base class name, with the member's name, type prefix and configs. The
                        // buffer then knows about the Event types and keys referenced in the
                        // emitted lines above.
                        eventBuffer.AddUpdate(presentName, memberInfo.ClassConfigs.BaseClassName, memberInfo.Name, memberInfo.TypePrefixName, configures);
                    }
                    
                    if (memberInfo.ClassConfigs.IsResourceData)
                    {
                        // Arrays assign into one element using the index expression, and scalars
                        // assign the whole field; ArrayEnd decides which form is used. For
                        // example, Slots[index] = rhs; or Hp = rhs;.
                        scope.AddFormat("{0}{1} = rhs;", memberInfo.FieldName, string.IsNullOrEmpty(memberInfo.ArrayEnd) ? string.Empty : string.Format("[{0}]", indexValueName));
                    }
                    else
                    {
                        scope.AddFormat("{0}{1} = rhs;", memberInfo.FieldName, string.IsNullOrEmpty(memberInfo.ArrayEnd) ? string.Empty : string.Format("[{0}]", indexValueName));
                    }

                    // In DEBUG builds, flag members refresh their display string after every set,
                    // so it stays in step with the value. The Display property itself is declared
                    // by GenerateMemberValuesAtType.
                    if (configures.IsFlag)
                    {
                        scope.Add("#if DEBUG");
                        scope.AddFormat("{0}Display = Text.Act.MakeFlagDisplay({0}, typeof({1}));", memberInfo.Name, type);
                        scope.Add("#endif");
                    }
                }
            }

            // The generated Add and Remove helpers go through the generated Set method, so they
            // depend on IsSet having produced one, and they also trigger its change event and
            // display refresh. The flag enum is cast to int before being combined with the stored
            // bits.
            if (configures.IsFlag)
            {
                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat("public bool Has{0}Flag({1} flag)", memberInfo.Name, type))
                {
                    scope.AddFormat("var isTrue = Math.F.IsFlagTrue({0}, (int)flag);", memberInfo.Name);
                    scope.Add("return isTrue;");
                }

                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat("public void Add{0}Flag({1} flag)", memberInfo.Name, type))
                {
                    scope.AddFormat("Set{0}(Math.F.AddFlag({0}, (int)flag));", memberInfo.Name);
                }

                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 1).InitFormat("public void Remove{0}Flag({1} flag)", memberInfo.Name, type))
                {
                    scope.AddFormat("Set{0}(Math.F.RemoveFlag({0}, (int)flag));", memberInfo.Name);
                }
            }

            // The #endif repeats the Define name as a trailing comment so the pairing can be read
            // in the output.
            if (!string.IsNullOrEmpty(configures.Define))
            {
                buffer.Append(string.Format("#endif // {0}\r\n", configures.Define));
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Emits one member's declaration for the normal-types file as hand-built text. That text
        /// is an optional comment line, a Supports summary comment, optional MemberValue and
        /// HtmlText attributes, and the field or property line. Serialized fields and flag members
        /// are private; everything else is public. Serialized members and struct members become
        /// fields, resource data gets a get/set auto property, and other classes get a private-set
        /// auto property.
        /// </summary>
        private static string GenerateMemberValuesAtType(
            int index,
            bool isLast,
            MemberInfo memberInfo,
            int indent,
            bool isUseSpaceindent, 
            int spaceLength,
            EventGenerateBuffer eventBuffer)
        {
            StringBuilder buffer = new StringBuilder();
            var type = memberInfo.GetCodeGenerateType(memberInfo.TypePrefixName);

            var configures = memberInfo.MemberValueConfigs;
            var clsconfig = memberInfo.ClassConfigs;

            if (!string.IsNullOrEmpty(configures.Define))
            {
                buffer.Append(string.Format("#if {0}\r\n", configures.Define));
            }

            if (!string.IsNullOrEmpty(configures.Comment))
            {
                AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);
                buffer.Append(string.Format("// {0}\r\n", configures.Comment));
            }

            // This indent belongs to the Supports summary line assembled below; each later line
            // calls AddIndent for itself.
            AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);

            // Each entry is appended with a trailing comma and space, and the last one is trimmed
            // later. A settable, clonable member gives // Supports = [Set, Clone], and a member
            // with no options gives // Supports = [].
            StringBuilder supports = new StringBuilder();
            supports.Append("// Supports = [");

            if (memberInfo.ClassConfigs.SupportAccess)
            {
                supports.Append(!configures.IsAccess ? string.Empty : "Access, ");
            }

            supports.Append(!configures.IsSet ? string.Empty : "Set, ");
            supports.Append(!configures.IsEncryptionType ? string.Empty : "Encryption, ");
            // Clone and DeepCopy are listed only when both the class and the member enable them,
            // matching the conditions under which GenerateTypeCode emits that code.
            supports.Append(!clsconfig.SupportClone || !configures.IsClone ? string.Empty : "Clone, ");
            supports.Append(!clsconfig.SupportDeepCopy || !configures.IsDeepCopy ? string.Empty : "DeepCopy, ");
            if (clsconfig.SupportEvent)
            {
                supports.Append(!configures.IsSetEvent ? string.Empty : "SetEvent, ");
                supports.Append(!configures.IsEncryptionEventType ? string.Empty : "EncryptionEvent, ");
            }
            if (clsconfig.SupportEvent)
            {
                supports.Append(!configures.IsStorageSearch ? string.Empty : "SqlSearch, ");
            }
            // The array note uses the raw ArrayEnd text, which may be a number or a length
            // expression, exactly as written in the JSON.
            if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
            {
                supports.AppendFormat("Array Length = {0}, ", memberInfo.ArrayEnd);
            }

            {
                // TrimEnd(' ') must run before TrimEnd(','), otherwise the trailing space hides
                // the comma. For example, "Set, Clone, " becomes "Set, Clone," and then "Set,
                // Clone".
                buffer.Append(string.Format("{0}]\r\n", supports.ToString().TrimEnd(' ').TrimEnd(',')));
            }

            if (configures.IsUseMemberValueAttr)
            {
                AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);
                // bool.ToString gives True or False, so it is lowered to true or false to form a
                // valid C# literal in the attribute.
                buffer.AppendFormat("[VVAttr.MemberValue({0}, \"{1}\", \"{2}\")]\r\n", configures.AttrCanEditAtUnityEditor.ToString().ToLower(), configures.AttrName, configures.AttrComment);
            }
            // Either null text is replaced with an empty string so the attribute always gets two
            // string arguments. This assignment writes back into the member's shared configs
            // object.
            if (!string.IsNullOrEmpty(configures.HtmlTitle) || !string.IsNullOrEmpty(configures.HtmlComment))
            {
                AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);
                configures.HtmlTitle = configures.HtmlTitle != null ? configures.HtmlTitle : string.Empty;
                configures.HtmlComment = configures.HtmlComment != null ? configures.HtmlComment : string.Empty;
                var text = string.Format("TORTEVIO.VVAttribute.T.HtmlText(\"{0}\", \"{1}\")]\r\n", configures.HtmlTitle, configures.HtmlComment);
                // The attribute's namespace prefix is shortened when it starts with the class's
                // own namespace; the opening bracket is prepended afterwards, so the prefix check
                // sees the bare type name.
                text = TORTEVIO.Text.Act.RemoveDuplicateAtStart(text, clsconfig.Namespace);
                buffer.Append("[" + text);
            }

            AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);

            if (configures.IsSerializeField)
            {
                buffer.Append("[UnityEngine.SerializeField]");
                buffer.Append(" ");
            }

            // Serialized fields and flag-typed members are private; their public surface is the
            // getter, setter and flag helpers emitted into the extra-types file.
            if (configures.IsSerializeField || configures.IsFlagType())
            {
                buffer.Append("private");
            }
            else
            {
                buffer.Append("public");
            }
            buffer.Append(" ");

            {
                // Flag members are always stored as System.UInt32 whatever their declared type;
                // the generated Has/Add/Remove helpers take the flag enum and cast it.
                string typeText = !configures.IsFlag ? type : "System.UInt32";
                buffer.Append(typeText);

                // Array members become declared array types here, and the constructor in the
                // extra-types file allocates them.
                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                {
                    buffer.Append("[]");
                }
                buffer.Append(" ");

                // A serialized member declares its field name, so the Get property in the extra
                // file can wrap it under the member name without a clash.
                if (configures.IsSerializeField)
                {
                    buffer.Append(memberInfo.FieldName + ";");
                }
                else if (clsconfig.IsResourceData)
                {
                    buffer.AppendFormat("{0} {{ get; set; }}", memberInfo.Name);
                }
                else if (clsconfig.IsSturct)
                {
                    buffer.AppendFormat("{0};", memberInfo.Name);
                }
                else
                {
                    buffer.Append(memberInfo.Name + " { get; private set; }");
                }
                buffer.Append("\r\n");

                // Closes the member's Define block opened at the top.
                if (!string.IsNullOrEmpty(configures.Define))
                {
                    buffer.Append(string.Format("#endif // {0}\r\n", configures.Define));
                }

                if (configures.IsFlag)
                {
                    AddIndent(ref buffer, indent, isUseSpaceindent, spaceLength);
                    buffer.Append(string.Format("public System.String {0}Display ", memberInfo.Name));
                    buffer.Append("{ get; private set; }\r\n");
                }

                // A blank line separates members, but none follows the last one, so the class body
                // does not end with an empty line.
                if (!isLast)
                {
                    buffer.Append("\r\n");
                }

                return buffer.ToString();
            }
        }

        /// <summary>
        /// Collects switch-case text for each value kind while members are visited. Each builder
        /// holds the cases for one generated Get or Set method. They are trimmed and inserted into
        /// the access section only after every member has been processed.
        /// </summary>
        private sealed class AccessFunctionContent
        {
            public StringBuilder GetBool = new StringBuilder();
            public StringBuilder SetBool = new StringBuilder();
            public StringBuilder SetEnum = new StringBuilder();
            public StringBuilder GetEnum = new StringBuilder();
            public StringBuilder SetFloat = new StringBuilder();
            public StringBuilder GetFloat = new StringBuilder();
            public StringBuilder SetInt = new StringBuilder();
            public StringBuilder GetInt = new StringBuilder();
            public StringBuilder SetLong = new StringBuilder();
            public StringBuilder GetLong = new StringBuilder();
            public StringBuilder SetUInt = new StringBuilder();
            public StringBuilder GetUInt = new StringBuilder();
            public StringBuilder GetObject = new StringBuilder();
            public StringBuilder SetObject = new StringBuilder();
        }

        /// <summary>
        /// Writes a Set method that takes an Access key and a value, placing the collected case
        /// text inside a switch on the key. When no member contributed cases, the switch is left
        /// out and the method body is empty, so setting any key does nothing.
        /// </summary>
        private static void GenerateAccessSet(
            TORTEVIO.Gen.T.Scoup scope,
            string type,
            string functionName,
            string memberValueName,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public void {0}(Access accessKind, {1} rhs)", functionName, type))
            {
                if (!string.IsNullOrEmpty(memberValueName))
                {
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (accessKind)"))
                    {
                        scope.AddFormat("{0}", memberValueName);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a Get method that switches on the Access key using the collected cases and then
        /// returns returnText. A key with no case, or a method with no cases at all, yields that
        /// fallback, for example false for GetBool or null for GetObject.
        /// </summary>
        private static void GenerateAccessGet(
            TORTEVIO.Gen.T.Scoup scope,
            string type,
            string functionName,
            string memberValueName,
            string returnText,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public {0} {1}(Access accessKind)", type, functionName))
            {
                if (!string.IsNullOrEmpty(memberValueName))
                {
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (accessKind)"))
                    {
                        scope.AddFormat("{0}", memberValueName);
                    }
                }
                scope.AddFormat("return {0};", returnText);
            }
        }

        /// <summary>
        /// For member Hp with cast type int, this writes case Access.Hp: and then, one level
        /// deeper, return (int)Hp;. An empty castType writes the member with no cast.
        /// </summary>
        private static void MakeGetAccessContent(ref StringBuilder sb, string memberValueName, string castType, int indent, bool isUseSpaceindent, int spaceLength)
        {
            var castTypeText = !string.IsNullOrEmpty(castType) ? string.Format("({0})", castType) : string.Empty;

            AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
            sb.Append(string.Format("case Access.{0}:\r\n", memberValueName));
            AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
            sb.Append(string.Format("return {0}{1};\r\n", castTypeText, memberValueName));
        }

        /// <summary>
        /// Each case calls the member's generated Set method, casting rhs to castType, and then
        /// breaks. For example, case Access.Kind: SetKind((K.Kind)rhs); break;. Using Set keeps
        /// events and bounds handling in one place.
        /// </summary>
        private static void MakeSetAccessContent(ref StringBuilder sb, string memberValueName, string castType, int indent, bool isUseSpaceindent, int spaceLength)
        {
            var castTypeText = !string.IsNullOrEmpty(castType) ? string.Format("({0})", castType) : string.Empty;

            AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
            sb.Append(string.Format("case Access.{0}:\r\n", memberValueName));
            AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
            sb.Append(string.Format("Set{0}({1}rhs);\r\n", memberValueName, castTypeText));

            AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
            sb.Append(string.Format("break;\r\n", memberValueName));
        }

        /// <summary>
        /// Sends one member into the case builders for its kind, as decided by
        /// Types.F.GetAccessType from Type, IsFlag and IsEnum. Getters are always added; setters
        /// only when IsSet is true, because they call the Set method that exists only then. Enums
        /// feed both the Enum pair and the Int pair, with Get casting to int and Set casting rhs
        /// back to the enum type. Every member also goes into GetObject and SetObject.
        /// </summary>
        private static void GenerateAccessFunctions(
            ref AccessFunctionContent content,
            string memberValueName,
            TORTEVIO.Generation.T.ClassConfigs classConfigures,
            TORTEVIO.Generation.T.MemberValueConfigs memberValueConfigures,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            // Access kinds not handled below get no typed case and are reachable only through
            // GetObject and SetObject.
            switch (TORTEVIO.Types.F.GetAccessType(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum))
            {
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Bool:
                    {
                        MakeGetAccessContent(ref content.GetBool, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            MakeSetAccessContent(ref content.SetBool, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Enum:
                    {
                        MakeGetAccessContent(ref content.GetEnum, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            var typeText = TORTEVIO.Types.F.GetAccessTypeAtGenerate(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum);
                            MakeSetAccessContent(ref content.SetEnum, memberValueName, typeText, indent, isUseSpaceindent, spaceLength);
                        }

                        MakeGetAccessContent(ref content.GetInt, memberValueName, "int", indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            var typeText = TORTEVIO.Types.F.GetAccessTypeAtGenerate(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum);
                            MakeSetAccessContent(ref content.SetInt, memberValueName, typeText, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Float:
                    {
                        MakeGetAccessContent(ref content.GetFloat, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            MakeSetAccessContent(ref content.SetFloat, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Int:
                    {
                        MakeGetAccessContent(ref content.GetInt, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            MakeSetAccessContent(ref content.SetInt, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Long:
                    {
                        MakeGetAccessContent(ref content.GetLong, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            MakeSetAccessContent(ref content.SetLong, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
                case TORTEVIO.Generation.T.MemberValueConfigs.AccessType.UInt:
                    {
                        MakeGetAccessContent(ref content.GetUInt, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        if (memberValueConfigures.IsSet)
                        {
                            MakeSetAccessContent(ref content.SetUInt, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
                        }
                    }
                    break;
            }

            // The object pair is filled for every accessible member, so GetObjectByIndex and
            // SetObjectByIndex can reach all of them by index.
            MakeGetAccessContent(ref content.GetObject, memberValueName, string.Empty, indent, isUseSpaceindent, spaceLength);
            if (memberValueConfigures.IsSet)
            {
                var typeText = TORTEVIO.Types.F.GetAccessTypeAtGenerate(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum);
                MakeSetAccessContent(ref content.SetObject, memberValueName, typeText, indent, isUseSpaceindent, spaceLength);
            }
        }

        /// <summary>
        /// Second phase: reads AllInfos.Instance, which CollectGenerationAllInfo filled, and builds
        /// kind and type text for each file. It then writes only where the stale flags set during
        /// collection allow. The text for a file is built even when none of its outputs end up
        /// being written, because the flags are checked afterwards.
        /// </summary>
        public static void GenerateCode(int indent, bool isUseSpaceindent, int spaceLength)
        {
            var allInfo = AllInfos.Instance;

            for (int i = 0; i < allInfo.FileInfos.Count; ++i)
            {
                var fileInfo = allInfo.FileInfos[i];

                var kindResult = GenerateKindCode(fileInfo, indent, isUseSpaceindent, spaceLength);

                bool isSIClass;
                // GenerateTypeCode also reports through isSIClass whether the file's class config
                // is an SI class, which ActGenerate needs to name and shape the Act classes.
                var typeResult = GenerateTypeCode(fileInfo, indent, isUseSpaceindent, spaceLength, out isSIClass);

                if (fileInfo.NeedGenerationKindsFile || fileInfo.NeedGenerationTypeFile)
                {
                    // Outputs are stamped with the source's write time, so on the next run
                    // needDoGenerate finds equal times and skips them unless the source changed.
                    CommonGenerate(fileInfo.GenerateFilePaths.KindsAutoGenPath,  kindResult.KindCode, fileInfo.ClassConfigs.Namespace, fileInfo.SrcLastWriteTime);
                    ActGenerate(fileInfo.GenerateFilePaths.ActAutoGenPath, fileInfo.GenerateFilePaths.ActPath, kindResult.ActCode, fileInfo.ClassConfigs.Namespace, fileInfo.SrcLastWriteTime, isSIClass);
                }

                if (fileInfo.NeedGenerationTypeFile || fileInfo.NeedGenerationExtraTypesFile)
                {
                    CommonGenerate(fileInfo.GenerateFilePaths.TypesAutoGenPath,  typeResult.NormalCode, fileInfo.ClassConfigs.Namespace, fileInfo.SrcLastWriteTime);
                    CommonGenerate(fileInfo.GenerateFilePaths.ExtraTypesAutoGenPath, typeResult.ExtraCode, fileInfo.ClassConfigs.Namespace, fileInfo.SrcLastWriteTime);
                }
            }
        }

        /// <summary>
        /// Rewrites the Act base file at autoGenPath every time and stamps it with the source's
        /// write time. The hand-editable file at path is created only when it does not exist yet,
        /// so edits made there survive later runs. That file declares Act, or SIAct, deriving from
        /// its _AutoGen class: sealed normally, or abstract with a lazily found static Instance
        /// when isSIClass is true. Empty content skips everything, including the folder check.
        /// </summary>
        private static void ActGenerate(string autoGenPath, string path, string content, string namespaceText, System.DateTime lastWriteTime, bool isSIClass)
        {
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            string directoryName = System.IO.Path.GetDirectoryName(autoGenPath);
            TORTEVIO.IO.F.EnsureFolderExist(directoryName);

            string actName = "Act";
            if (isSIClass)
            {
                actName = "SI" + actName;
            }
            string actAutoGenName = actName + "_AutoGen";

            TORTEVIO.IO.F.WriteAllText(path: autoGenPath, content: content, doOverWrite: true);
            // The same timestamp rule as CommonGenerate applies, so this output counts as current
            // against its source on the next collection.
            System.IO.File.SetLastWriteTimeUtc(autoGenPath, lastWriteTime);

            // The user file is never overwritten, so changes to the generated shape, such as
            // switching isSIClass, do not reach an existing file.
            if (!System.IO.File.Exists(path))
            {
                StringBuilder buffer = new StringBuilder();

                var indent = 0;
                using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(buffer, indent, 0).InitFormat("namespace {0}", namespaceText))
                {
                    var text = "sealed";
                    if (isSIClass)
                    {
                        text = "abstract";
                    }

                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public {0} class {1} : {2}", text, actName, actAutoGenName))
                    {
                        if (isSIClass)
                        {
                            // The SI variant caches its instance in a public static field, filled
                            // on first read through App.SIAct.FindSIImpl and then reused.
                            scope.Add("public static SIAct _instance;");
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static SIAct Instance"))
                            {
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("get"))
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (_instance == null)"))
                                    {
                                        scope.Add("_instance = App.SIAct.FindSIImpl<SIAct>() as SIAct;");
                                    }
                                    scope.Add("return _instance;");
                                }
                            }
                        }
                    }
                }

                TORTEVIO.IO.F.WriteAllText(path, buffer.ToString(), true);
            }
        }

        /// <summary>
        /// Writes generated text, creating the folder when needed. An existing file first has its
        /// ReadOnly attribute cleared, because writing to a read-only file fails. The file's UTC
        /// write time is then set to the source's, so needDoGenerate can compare the two on the
        /// next run. Empty content leaves any existing file untouched.
        /// </summary>
        private static void CommonGenerate(string path, string content, string namespaceText, System.DateTime lastWriteTime)
        {
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            System.IO.FileInfo fileInfo = null;
            string directoryName = System.IO.Path.GetDirectoryName(path);
            TORTEVIO.IO.F.EnsureFolderExist(directoryName);

            if (System.IO.File.Exists(path))
            {
                fileInfo = new System.IO.FileInfo(path);
                fileInfo.Attributes &= ~System.IO.FileAttributes.ReadOnly;
                TORTEVIO.IO.F.WriteAllText(path, content, true);
            }
            else
            {
                TORTEVIO.IO.F.WriteAllText(path, content, true);
                fileInfo = new System.IO.FileInfo(path);
            }

            System.IO.File.SetLastWriteTimeUtc(path, lastWriteTime);
        }

        /// <summary>
        /// KindCode holds the enum and Enum-helper text for the kinds file; ActCode holds the empty
        /// Act_AutoGen base class for the Act file.
        /// </summary>
        public class KindCodeResult
        {
            public string KindCode;
            public string ActCode;
        }

        /// <summary>
        /// Builds two texts for one file. The kind text has a K namespace with one enum per Kinds
        /// entry and a partial Enum class whose helpers depend on SupportEnumLevel: IsValid from
        /// level 1, a nested class with Begin, End, EnumToIndex and GetByIndex from level 2,
        /// IsDefined and Parse from level 3, and a cached Names array at level 4. The Act text is
        /// an empty abstract class named by the Act name plus _AutoGen.
        /// </summary>
        private static KindCodeResult GenerateKindCode(
            FileInfo fileInfo,
            int indent,
            bool isUseSpaceindent,
            int spaceLength)
        {
            KindCodeResult results = new KindCodeResult();

            StringBuilder kindBuffer = new StringBuilder();
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(kindBuffer, indent, 2).InitRegion("generate kind").InitFormat("namespace {0}.K", fileInfo.ClassConfigs.Namespace))
            {
                foreach (var kindInfo in fileInfo.KindsInfos)
                {
                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public enum {0}", kindInfo.Name))
                    {
                        // None is emitted first, so it takes the value 0 in a normal enum, and
                        // every helper below shifts ordinals by one to account for it.
                        if (kindInfo.KindConfigs.SupportNone)
                        {
                            scope.Add("None,");
                            scope.Add();
                        }

                        var values = kindInfo.KindConfigs.Values;
                        // startIndex is the ordinal of the next value, counting None when present;
                        // the flag branch turns it into a bit position.
                        int startIndex = kindInfo.KindConfigs.SupportNone ? 1 : 0;
                        foreach (var value in values)
                        {
                            string temp = value;
                            // Each value is a name, optionally followed by a space and extra text.
                            // The name becomes the enum member, and the rest, which is spacing and
                            // a comment, is kept after the comma. A value such as "Fire  // burns"
                            // gives the line "Fire,  // burns". A leading space leaves the whole
                            // string as the name.
                            int indexOfIndent = temp.IndexOf(' ');
                            string kind = indexOfIndent > 0 ? temp.Substring(0, indexOfIndent) : temp;
                            string indentAndComment = indexOfIndent > 0 ? temp.Substring(indexOfIndent) : string.Empty;

                            if (kindInfo.KindConfigs.EnumValueType == "hash")
                            {
                                // Hash enums get an explicit value computed from the member name,
                                // so the value depends on the name rather than on the member's
                                // position.
                                kind = string.Format("{0} = {1}", kind, TORTEVIO.Hash.Act.Compute32(0, kind, 0, 0));
                            }
                            else if (kindInfo.KindConfigs.EnumValueType == "flag")
                            {
                                // With SupportNone true, the first value has startIndex 1 and gets
                                // 1 << 0, written as 0x00000001; the next get 0x00000002 and
                                // 0x00000004. X8 pads to eight uppercase hex digits.
                                int flagValue = 1 << (kindInfo.KindConfigs.SupportNone ? startIndex - 1 : startIndex);
                                kind = string.Format("{0} = 0x{1:X8}", kind, flagValue);
                            }

                            temp = kind + "," + indentAndComment;

                            scope.AddFormat("{0}", temp);

                            startIndex++;
                        }

                        // End is one past the last ordinal. With three values and None it is 4,
                        // since the ordinals run 0 to 3. The count is the same for hash and flag
                        // enums, where it is not one past a member value.
                        if (kindInfo.KindConfigs.SupportEnd)
                        {
                            int index = values.Count;
                            index = kindInfo.KindConfigs.SupportNone ? index + 1 : index;
                            scope.Add();
                            scope.Add("End = " + index);
                        }
                    }
                }
            }

            // The helper namespace is the configured one without .K, so the helpers refer to enums
            // as K.Name; Enum is partial, letting every file add its own helpers to one class.
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(kindBuffer, indent, 0).InitRegion("generate enum").InitFormat("namespace {0}", fileInfo.ClassConfigs.Namespace))
            {
                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public partial class Enum", fileInfo.ClassConfigs.Namespace))
                {
                    foreach (var kindInfo in fileInfo.KindsInfos)
                    {
                        var kindConfigures = kindInfo.KindConfigs;
                        var values = kindConfigures.Values;
                        var startIndex = kindConfigures.SupportNone ? 1 : 0;

                        // valuesCount is the exclusive upper bound of ordinals including None. For
                        // three values with None it is 4, so the loops below visit 1, 2 and 3.
                        var valuesCount = values.Count + startIndex;
                        if (kindConfigures.SupportEnumLevel > 0)
                        {
                            var text = string.Format("K.{0}", kindInfo.Name);
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static bool IsValid({0} kind)", text))
                            {
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("for (int i = {0}; i < {1}; ++i)", startIndex, valuesCount))
                                {
                                    // For normal kinds the values are consecutive from 0, so
                                    // casting each ordinal and comparing it is enough. This
                                    // comparison ignores case, unlike the exact == tests on
                                    // EnumValueType used elsewhere.
                                    if (string.Compare(kindConfigures.EnumValueType, "normal", true) == 0)
                                    {
                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (({0})i == kind)", text))
                                        {
                                            scope.Add("return true;");
                                        }
                                    }
                                    else if (kindConfigures.SupportEnumLevel == 1)
                                    {
                                        // At level 1 the nested class with GetByIndex is not
                                        // generated, so an inline switch maps each ordinal to its
                                        // member. An ordinal with no case leaves check at 0.
                                        scope.AddFormat("var check = ({0})0;", text);
                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (i)"))
                                        {
                                            // Case numbers start after None, so they match the
                                            // loop's ordinals. For values A and B with None, the
                                            // cases are case 1: K.X.A and case 2: K.X.B.
                                            int index = kindConfigures.SupportNone ? 1 : 0;
                                            foreach (var value in kindConfigures.Values)
                                            {
                                                string temp = value;
                                                int id = temp.IndexOf(' ');
                                                string name = id <= 0 ? temp : temp.Substring(0, id);
                                                scope.AddFormat("case {0}: check = K.{1}.{2}; break;", index++, kindInfo.Name, name);
                                            }
                                        }
                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (check == kind)", text))
                                        {
                                            scope.Add("return true;");
                                        }
                                    }
                                    else
                                    {
                                        // From level 2 the nested class's GetByIndex does the
                                        // ordinal-to-member mapping, so IsValid reuses it instead
                                        // of repeating the switch.
                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if ({0}.GetByIndex(i) == kind)", kindInfo.Name))
                                        {
                                            scope.Add("return true;");
                                        }
                                    }
                                }
                                scope.Add("return false;");
                            }
                        }
                    }

                    // A second pass over the same kinds, limited to levels above 1, emits the
                    // nested helper classes after all the IsValid methods.
                    foreach (var kindInfo in fileInfo.KindsInfos)
                    {
                        var kindConfigures = kindInfo.KindConfigs;
                        if (kindConfigures.SupportEnumLevel <= 1)
                        {
                            continue;
                        }

                        var values = kindConfigures.Values;
                        var startIndex = kindConfigures.SupportNone ? 1 : 0;
                        var valuesCount = values.Count + startIndex;

                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public sealed class {0}", kindInfo.Name))
                        {
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public static int Begin"))
                            {
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("get"))
                                {
                                    // Begin is the first ordinal that is a real value: 1 when None
                                    // exists, otherwise 0.
                                    scope.AddFormat("return {0};", kindConfigures.SupportNone ? 1 : 0);
                                }
                            }

                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public static int End"))
                            {
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("get"))
                                {
                                    // End here is the ordinal bound including None but excluding
                                    // the End member, matching valuesCount.
                                    scope.AddFormat("return {0};", valuesCount);
                                }
                            }

                            // Normal enums convert by cast. Hash and flag enums use a switch that
                            // gives declaration ordinals: None 0, then each value in order, then
                            // End when supported. Any unmatched value returns 0.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static int EnumToIndex(K.{0} e)", kindInfo.Name))
                            {
                                if (kindConfigures.EnumValueType == "normal")
                                {
                                    scope.AddFormat("return (int)e;", kindInfo.Name);
                                }
                                else
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (e)"))
                                    {
                                        var index = 0;
                                        if (kindConfigures.SupportNone)
                                        {
                                            scope.AddFormat("case K.{0}.None : return {1};", kindInfo.Name, index++);
                                        }

                                        foreach (var value in values)
                                        {
                                            string temp = value;
                                            int id = temp.IndexOf(' ');
                                            string name = id <= 0 ? temp : temp.Substring(0, id);
                                            scope.AddFormat("case K.{0}.{1} : return {2};", kindInfo.Name, name, index++);
                                        }

                                        if (kindConfigures.SupportEnd)
                                        {
                                            scope.AddFormat("case K.{0}.End : return {1};", kindInfo.Name, index++);
                                        }
                                    }

                                    scope.Add("return 0;");
                                }
                            }

                            // GetByIndex is the inverse mapping. An index outside the switch
                            // returns 0 cast to the enum, which is None when present.
                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static K.{0} GetByIndex(int index)", kindInfo.Name))
                            {
                                if (kindConfigures.EnumValueType == "normal")
                                {
                                    scope.AddFormat("return (K.{0})index;", kindInfo.Name);
                                }
                                else
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("switch (index)"))
                                    {
                                        var index = 0;
                                        if (kindConfigures.SupportNone)
                                        {
                                            scope.AddFormat("case {0}: return K.{1}.None;", index++, kindInfo.Name);
                                        }

                                        foreach (var value in values)
                                        {
                                            string temp = value;
                                            int id = temp.IndexOf(' ');
                                            string name = id <= 0 ? temp : temp.Substring(0, id);
                                            scope.AddFormat("case {0}: return K.{1}.{2};", index++, kindInfo.Name, name);
                                        }

                                        if (kindConfigures.SupportEnd)
                                        {
                                            scope.AddFormat("case {0}: return K.{1}.End;", index++, kindInfo.Name);
                                        }
                                    }

                                    scope.Add("return 0;");
                                }
                            }

                            if (kindConfigures.SupportEnumLevel >= 3)
                            {
                                // System.Enum.IsDefined matches names exactly, case included;
                                // Parse uses it to return 0 for unknown names instead of throwing.
                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public static bool IsDefined(string name)"))
                                {
                                    scope.AddFormat("return System.Enum.IsDefined(typeof(K.{0}), name);", kindInfo.Name);
                                }

                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public static K.{0} Parse(string name)", kindInfo.Name))
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (!IsDefined(name))"))
                                    {
                                        scope.Add("return 0;");
                                    }
                                    scope.AddFormat("var result = (K.{0})System.Enum.Parse(typeof(K.{0}), name);", kindInfo.Name);
                                    scope.Add("return result;");
                                }
                            }

                            // Names caches System.Enum.GetNames in a static field on first use. In
                            // UNITY_EDITOR builds the block below can rebuild the cache, for
                            // example when its length no longer equals End.
                            if (kindConfigures.SupportEnumLevel >= 4)
                            {
                                scope.Add("private static string[] s_Name;");

                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public static string[] Names"))
                                {
                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("get"))
                                    {
                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (s_Name == null)"))
                                        {
                                            scope.AddFormat("s_Name = System.Enum.GetNames(typeof(K.{0}));", kindInfo.Name);
                                        }

                                        using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitDefine(false, "UNITY_EDITOR").Init(null))
                                        {
                                            scope.Add("bool needReset = false;");
                                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (s_Name.Length != End)"))
                                            {
                                                scope.Add("needReset = true;");
                                            }
                                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("for (int i = 0; i < s_Name.Length; i++)"))
                                            {
                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (needReset)"))
                                                {
                                                    scope.Add("break;");
                                                }

                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("if (s_Name[i] != ((K.{0})i).ToString())", kindInfo.Name))
                                                {
                                                    scope.Add("needReset = true;");
                                                }
                                            }

                                            using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (needReset)"))
                                            {
                                                scope.AddFormat("s_Name = System.Enum.GetNames(typeof(K.{0}));", kindInfo.Name);
                                            }
                                        }
                                        scope.Add("return s_Name;");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            string actName = "Act";
            if (fileInfo.ClassConfigs.IsSIClass)
            {
                actName = "SI" + actName;
            }

            StringBuilder actBuffer = new StringBuilder();
            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(actBuffer, indent, 2).InitRegion("generate act").InitFormat("namespace {0}", fileInfo.ClassConfigs.Namespace))
            {
                // The inherit suffix is added only when IsInheritSIClass is true: it is " : SI"
                // followed by the Act name chosen above.
                string inherit = string.Empty;
                if (fileInfo.ClassConfigs.IsInheritSIClass)
                {
                    inherit = string.Format(" : SI{0}", actName);
                }
                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).InitFormat("public abstract class {0}_AutoGen{1}", actName, inherit))
                {
                }
            }

            // Trailing whitespace and blank lines are removed, so the written files end right
            // after their last closing brace.
            results.KindCode = kindBuffer.ToString().TrimEnd();
            results.ActCode = actBuffer.ToString().TrimEnd();
            return results;
        }

        /// <summary>
        /// NormalCode holds the type declarations and storage columns; ExtraCode holds
        /// constructors, accessors, copy, JSON, access and storage conversion code for the same
        /// types.
        /// </summary>
        public class TypeCodeResult
        {
            public string NormalCode;
            public string ExtraCode;
        }

        /// <summary>
        /// Builds normal and extra type text for every Types entry in one file. For each type,
        /// matching T-namespace scopes are opened in both buffers: the normal buffer gets
        /// declarations, and the extra buffer gets the constructor, Clone, DeepCopy, JSON,
        /// resource-data and access code. Method bodies are collected in side builders and spliced
        /// in through placeholders once all members have been seen. Storage types add a Storage
        /// namespace with flattened columns and FromInstance and ToInstance. For structs, only the
        /// comment, supports and attribute lines are written in the T-namespace block.
        /// </summary>
        private static TypeCodeResult GenerateTypeCode(FileInfo fileInfo, int indent, bool isUseSpaceindent, int spaceLength, out bool isSIClass)
        {
            // The module name from the file paths is used in generated event type names such as
            // Event.T.<present>.
            string presentName = fileInfo.GenerateFilePaths.ModuleName;
            EventGenerateBuffer eventBuffer = new EventGenerateBuffer();

            TypeCodeResult results = new TypeCodeResult();

            StringBuilder normalTypeBuffer = new StringBuilder();
            StringBuilder extraTypeBuffer = new StringBuilder();

            int totalCount = fileInfo.TypesInfos.Count;
            int currentCount = 0;
            foreach (var typeInfo in fileInfo.TypesInfos)
            {
                // Types marked IsOnlyVVUnity pass VV_UNITY as the define for both namespace scopes
                // below.
                var define = !typeInfo.ClassConfigs.IsOnlyVVUnity ? null : "VV_UNITY";
                var classConfigures = typeInfo.ClassConfigs;
                // Classes are partial, so the normal and extra files can each contribute to the
                // same class.
                string classOrStruct = string.Format("public {0} {1}", classConfigures.IsSturct ? "struct" : "partial class", typeInfo.Name);
                if (classConfigures.SupportAccess)
                {
                    // The interface name is shortened when it starts with the configured
                    // namespace. Its generic argument is the type's nested Access enum generated
                    // below.
                    var text = TORTEVIO.Text.Act.RemoveDuplicateAtStart("TORTEVIO.Interface.EnumAccess", classConfigures.Namespace);

                    classOrStruct += string.Format(" : {0}{1}<{2}.Access>", string.IsNullOrEmpty(classConfigures.BaseClassName) ? string.Empty : classConfigures.BaseClassName + ", ", text, typeInfo.Name);
                }
                if (!string.IsNullOrEmpty(classConfigures.BaseClassName) && !classConfigures.SupportAccess)
                {
                    classOrStruct = classOrStruct + " : " + classConfigures.BaseClassName;
                }

                // The normal and extra scopes are opened together with the same region counters,
                // so both files show the type at the same position, such as 2 of 5.
                using (TORTEVIO.Gen.T.Scoup normalTypeScoup = TORTEVIO.Gen.T.Scoup.New(normalTypeBuffer, indent, 2).InitRegion("generate types", currentCount, totalCount).InitDefine(false, define).InitFormat("namespace {0}.T", classConfigures.Namespace))
                {
                    using (TORTEVIO.Gen.T.Scoup extraTypeScoup = TORTEVIO.Gen.T.Scoup.New(extraTypeBuffer, indent, 2).InitRegion("generate extra types", currentCount, totalCount).InitDefine(false, define).InitFormat("namespace {0}.T", classConfigures.Namespace))
                    {
                        if (!string.IsNullOrEmpty(classConfigures.Comment))
                        {
                            normalTypeScoup.AddFormat("// {0}", classConfigures.Comment);
                        }

                        StringBuilder supports = new StringBuilder();
                        supports.Append("// Supports = [");
                        supports.Append(!classConfigures.SupportEvent ? string.Empty : "Event, ");


                        // Storage kind adds SQL for a parent or single type and SQL Child for a
                        // child type, matching the Storage section emitted further down.
                        if (classConfigures.GetSupportStorage() == TORTEVIO.Generation.T.ClassConfigs.StorageKind.ParentOrSingle)
                        {
                            supports.Append("SQL, ");
                        }
                        else if (classConfigures.GetSupportStorage() == TORTEVIO.Generation.T.ClassConfigs.StorageKind.Child)
                        {
                            supports.Append("SQL Child, ");
                        }

                        supports.Append(!classConfigures.SupportPacket ? string.Empty : "Packet, ");
                        supports.Append(!classConfigures.SupportAccess ? string.Empty : "Access, ");
                        supports.Append(!classConfigures.SupportClone ? string.Empty : "Clone, ");
                        supports.Append(!classConfigures.SupportDeepCopy ? string.Empty : "DeepCopy, ");
                        supports.Append(!classConfigures.SupportJson ? string.Empty : "Json, ");

                        normalTypeScoup.AddFormat(string.Format("{0}]", supports.ToString().TrimEnd(' ').TrimEnd(',')));
                        if (classConfigures.IsSerializable)
                        {
                            normalTypeScoup.Add("[System.Serializable]");
                        }

                        if (!classConfigures.IsSturct)
                        {
                            // The five side builders collect whole methods at their own depth.
                            // Their scopes close with the using blocks before the Replace calls
                            // below, so each method is complete, closing braces included, when it
                            // is spliced in.
                            StringBuilder constructBuffer = new StringBuilder();
                            StringBuilder cloneBuffer = new StringBuilder();
                            StringBuilder deepCopyBuffer = new StringBuilder();
                            StringBuilder jsonWriterBuffer = new StringBuilder();
                            StringBuilder jsonReaderBuffer = new StringBuilder();
                            string className = typeInfo.Name;
                            using (TORTEVIO.Gen.T.Scoup constructScope = TORTEVIO.Gen.T.Scoup.New(constructBuffer, 2, 0).InitFormat("public {0}()", className))
                            {
                                using (TORTEVIO.Gen.T.Scoup cloneScope = TORTEVIO.Gen.T.Scoup.New(cloneBuffer, 2, 0).InitFormat("public {0} Clone()", className))
                                {
                                    using (TORTEVIO.Gen.T.Scoup deepCopyScope = TORTEVIO.Gen.T.Scoup.New(deepCopyBuffer, 2, 0).InitFormat("public void DeepCopy({0} rhs)", className))
                                    {
                                        using (TORTEVIO.Gen.T.Scoup jsonWriterScope = TORTEVIO.Gen.T.Scoup.New(jsonWriterBuffer, 2, 0).InitFormat("public string ToJson()"))
                                        {
                                            using (TORTEVIO.Gen.T.Scoup jsonReaderScope = TORTEVIO.Gen.T.Scoup.New(jsonReaderBuffer, 2, 0).InitFormat("public {0} FromJson(string json)", className))
                                            {
                                                // The class header is opened in both buffers; member
                                                // declarations go to the normal one, and accessors
                                                // and method placeholders go to the extra one.
                                                using (TORTEVIO.Gen.T.Scoup.New(extraTypeScoup.Deepest).Init(classOrStruct))
                                                {
                                                    using (TORTEVIO.Gen.T.Scoup.New(normalTypeScoup.Deepest).Init(classOrStruct))
                                                    {
                                                        // A placeholder line reserves the constructor's
                                                        // position at the top of the class body; the real
                                                        // text is substituted once all members have added
                                                        // their allocations.
                                                        extraTypeScoup.Add("{Construct}", true);

                                                        if (classConfigures.SupportClone)
                                                        {
                                                            extraTypeScoup.Add("{Clone}", true);
                                                            // Clone starts by creating an empty instance; the
                                                            // member loop adds one copy line per clonable
                                                            // member, and return obj is appended after the loop.
                                                            cloneScope.AddFormat("var obj = new {0}();", className);
                                                        }

                                                        if (classConfigures.SupportDeepCopy)
                                                        {
                                                            extraTypeScoup.Add("{DeepCopy}", true);
                                                        }

                                                        if (classConfigures.SupportJson)
                                                        {
                                                            extraTypeScoup.Add("{ToJson}", true);
                                                            extraTypeScoup.Add("{FromJson}", true);

                                                            // The generated ToJson writes to a StringWriter
                                                            // through a JsonTextWriter and opens one object;
                                                            // each member then adds a property, and the object
                                                            // is closed after the loop.
                                                            jsonWriterScope.AddFormat("var sw = new System.IO.StringWriter();");
                                                            jsonWriterScope.AddFormat("var writer = new Newtonsoft.Json.JsonTextWriter(sw);");
                                                            jsonWriterScope.AddFormat("writer.WriteStartObject();");

                                                            jsonReaderScope.AddFormat("var jobject = Newtonsoft.Json.Linq.JObject.Parse(json);");
                                                        }

                                                        // The Access enum text starts with None, and each
                                                        // accessible member appends ", Name"; ", End }" is
                                                        // added later. Members Hp and Mp give public enum
                                                        // Access { None, Hp, Mp, End }, so AccessBegin is 1
                                                        // and AccessEnd is 3.
                                                        StringBuilder accessKind = new StringBuilder();
                                                        if (classConfigures.SupportAccess)
                                                        {
                                                            accessKind.Append("public enum Access { None");
                                                        }

                                                        if (classConfigures.IsResourceData)
                                                        {
                                                            // Resource-data types get SetByJson and
                                                            // FindTextByKey bodies made of placeholders, which
                                                            // are replaced after the loop with the trimmed
                                                            // contents of setByJsonBuffer and getStringBuffer.
                                                            using (TORTEVIO.Gen.T.Scoup.New(extraTypeScoup.Deepest).Init("public void SetByJson(Newtonsoft.Json.Linq.JObject jObject)"))
                                                            {
                                                                using (TORTEVIO.Gen.T.Scoup.New(extraTypeScoup.Deepest).Init("foreach (var item in jObject)"))
                                                                {
                                                                    extraTypeScoup.Add("var obj = item.Value;");
                                                                    extraTypeScoup.Add();
                                                                    extraTypeScoup.Add("{IResourceDataSetByJson}");
                                                                }
                                                            }
                                                            using (TORTEVIO.Gen.T.Scoup.New(extraTypeScoup.Deepest).Init("public string FindTextByKey(string key)"))
                                                            {
                                                                extraTypeScoup.Add("{IResourceDataGetString}");
                                                                extraTypeScoup.Add("return \"\";");
                                                            }
                                                        }

                                                        AccessFunctionContent accessFunctions = new AccessFunctionContent();

                                                        // id is 1-based while counting; isLast compares it
                                                        // with the member count, and the two helpers receive
                                                        // id - 1 as a 0-based index.
                                                        int id = 0;
                                                        StringBuilder setByJsonBuffer = new StringBuilder();
                                                        StringBuilder getStringBuffer = new StringBuilder();
                                                        foreach (var memberInfo in typeInfo.MemberInfos)
                                                        {
                                                            id++;
                                                            bool isLast = id == typeInfo.MemberInfos.Count;

                                                            var key = memberInfo.Name;
                                                            var memberValueConfigures = memberInfo.MemberValueConfigs;
                                                            if (key == "ClassConfigs")
                                                            {
                                                                continue;
                                                            }

                                                            var accessType = memberInfo.AccessType;
                                                            var type = memberInfo.GetCodeGenerateType(memberInfo.TypePrefixName);
                                                            var lengthText = string.Empty;
                                                            // For enum-indexed arrays, lengthText is a cast such
                                                            // as (K.Slot) placed before the loop variable, so
                                                            // generated calls like GetSlots((K.Slot)i) match the
                                                            // enum-typed parameter.
                                                            if (memberInfo.ArrayLengthType != null)
                                                            {
                                                                lengthText = string.Format("({0})", memberInfo.ArrayLengthType.GetTypeNameWithoutDuplicate(memberInfo.TypePrefixName));
                                                            }
                                                            if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                                                            {
                                                                // The constructor allocates each array with the
                                                                // GetArrayEnd length. Object element types are
                                                                // filled with new instances from ArrayBegin, so
                                                                // those elements are never null.
                                                                constructScope.AddFormat("{0} = new {1}[{2}];", key, type, memberInfo.GetArrayEnd(memberInfo.TypePrefixName));
                                                                if (accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object)
                                                                {
                                                                    using (TORTEVIO.Gen.T.Scoup.New(constructScope.Deepest).InitFormat("for (int i = {0}; i < {1}; ++i)", memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                                                                    {
                                                                        constructScope.AddFormat("{0}[i] = new {1}();", key, type);
                                                                    }
                                                                }
                                                            }

                                                            // Clone copies arrays element by element through Get
                                                            // and Set, and object values go through Clone() for
                                                            // a deep copy. A scalar with IsSet emits
                                                            // obj.SetHp(Hp); an object member emits
                                                            // obj.SetInventory(Inventory.Clone()); without IsSet
                                                            // the field is assigned directly.
                                                            if (memberValueConfigures.IsClone)
                                                            {
                                                                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                                                                {
                                                                    using (TORTEVIO.Gen.T.Scoup.New(cloneScope.Deepest).InitFormat("for (int i = {0}; i < {1}; ++i)", memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                                                                    {
                                                                        cloneScope.AddFormat("obj.Set{0}({1}i, Get{0}({1}i){2});", memberInfo.MemberdNameWithoutArraySuffix, lengthText, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (memberValueConfigures.IsSet)
                                                                    {
                                                                        cloneScope.AddFormat("obj.Set{0}({0}{1});", key, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                    else
                                                                    {
                                                                        cloneScope.AddFormat("obj.{0} = {0}{1};", key, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                }
                                                            }

                                                            // DeepCopy mirrors Clone but copies from rhs into
                                                            // this instance, so any Set-based events fire on the
                                                            // receiving object.
                                                            if (memberValueConfigures.IsDeepCopy)
                                                            {
                                                                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                                                                {
                                                                    using (TORTEVIO.Gen.T.Scoup.New(deepCopyScope.Deepest).InitFormat("for (int i = {0}; i < {1}; ++i)", memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                                                                    {
                                                                        deepCopyScope.AddFormat("Set{0}({1}i, rhs.Get{0}({1}i){2});", memberInfo.MemberdNameWithoutArraySuffix, lengthText, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (memberValueConfigures.IsSet)
                                                                    {
                                                                        deepCopyScope.AddFormat("Set{0}(rhs.{0}{1});", key, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                    else
                                                                    {
                                                                        deepCopyScope.AddFormat("{0} = rhs.{0}{1};", key, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".Clone()" : string.Empty);
                                                                    }
                                                                }
                                                            }

                                                            // Each member is written as a property named by its
                                                            // key. Arrays are written as JSON arrays of elements
                                                            // from ArrayBegin to the end, and object values are
                                                            // written through their own ToJson, so nested
                                                            // objects are stored as JSON strings.
                                                            if (typeInfo.ClassConfigs.SupportJson)
                                                            {
                                                                jsonWriterScope.AddFormat("writer.WritePropertyName(\"{0}\");", key);

                                                                if (!string.IsNullOrEmpty(memberInfo.ArrayBegin))
                                                                {
                                                                    jsonWriterScope.AddFormat("writer.WriteStartArray();");
                                                                    using (TORTEVIO.Gen.T.Scoup.New(jsonWriterScope.Deepest).InitFormat("for (int i = {0}; i < {1}; ++i)", memberInfo.ArrayBegin, memberInfo.GetArrayEnd(memberInfo.TypePrefixName)))
                                                                    {
                                                                        jsonWriterScope.AddFormat("writer.WriteValue(Get{0}({1}i){2});", memberInfo.MemberdNameWithoutArraySuffix, lengthText, accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object ? ".ToJson()" : string.Empty);
                                                                    }
                                                                    jsonWriterScope.AddFormat("writer.WriteEndArray();");

                                                                    // The reader takes the array under the key and sets
                                                                    // each element only when the JsonConvertText check
                                                                    // on the element's token type passes; otherwise it
                                                                    // writes back the current value, leaving it
                                                                    // unchanged.
                                                                    using (TORTEVIO.Gen.T.Scoup.New(jsonReaderScope.Deepest).InitFormat("// {0}", key))
                                                                    {
                                                                        jsonReaderScope.AddFormat("var array = jobject[\"{0}\"] as Newtonsoft.Json.Linq.JArray;", key);
                                                                        using (TORTEVIO.Gen.T.Scoup.New(jsonReaderScope.Deepest).Init("if (array != null)"))
                                                                        {
                                                                            // Math.Min keeps reading within the array: seven
                                                                            // JSON elements read into a length of 5 fill only 5,
                                                                            // and a shorter JSON array leaves the remaining
                                                                            // elements untouched.
                                                                            jsonReaderScope.AddFormat("var len = System.Math.Min(array.Count + {1}, {0});", memberInfo.GetArrayEnd(memberInfo.TypePrefixName), memberInfo.ArrayBegin);
                                                                            var valueText = TORTEVIO.Types.F.JsonConvertText(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum, "obj.Type");
                                                                            using (TORTEVIO.Gen.T.Scoup.New(jsonReaderScope.Deepest).InitFormat("for (int i = {0}; i < len; i++)", memberInfo.ArrayBegin))
                                                                            {
                                                                                jsonReaderScope.AddFormat("var obj = array[i - {0}];", memberInfo.ArrayBegin);
                                                                                if (accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object)
                                                                                {
                                                                                    jsonReaderScope.AddFormat("Set{0}({1}i, {2} ? Get{0}({1}i).FromJson((string)obj) : Get{0}({1}i));", memberInfo.MemberdNameWithoutArraySuffix, lengthText, valueText);
                                                                                }
                                                                                else
                                                                                {
                                                                                    jsonReaderScope.AddFormat("Set{0}({1}i, {2} ? ({3})obj : Get{0}({1}i));", memberInfo.MemberdNameWithoutArraySuffix, lengthText, valueText, type);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    jsonWriterScope.AddFormat("writer.WriteValue({0});", key);

                                                                    using (TORTEVIO.Gen.T.Scoup.New(jsonReaderScope.Deepest).InitFormat("// {0}", key))
                                                                    {
                                                                        // Scalar members read the token under their key and
                                                                        // take the converted value only when the type check
                                                                        // passes; otherwise they keep their current value,
                                                                        // through Set when IsSet is true or by direct
                                                                        // assignment otherwise.
                                                                        jsonReaderScope.AddFormat("var obj = jobject[\"{0}\"];", key);
                                                                        var valueText = TORTEVIO.Types.F.JsonConvertText(memberValueConfigures.Type, memberValueConfigures.IsFlag, memberValueConfigures.IsEnum, "obj.Type");

                                                                        if (accessType == TORTEVIO.Generation.T.MemberValueConfigs.AccessType.Object)
                                                                        {
                                                                            if (memberValueConfigures.IsSet)
                                                                            {
                                                                                jsonReaderScope.AddFormat("Set{0}({1} ? {0}.FromJson((string)obj) : {0});", key, valueText);
                                                                            }
                                                                            else
                                                                            {
                                                                                jsonReaderScope.AddFormat("{0} = {1} ? {0}.FromJson((string)obj) : {0};", key, valueText);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (memberValueConfigures.IsSet)
                                                                            {
                                                                                jsonReaderScope.AddFormat("Set{0}({1} ? ({2})obj : {0});", key, valueText, type);
                                                                            }
                                                                            else
                                                                            {
                                                                                jsonReaderScope.AddFormat("{0} = {1} ? ({2})obj : {0};", key, valueText, type);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                            if (typeInfo.ClassConfigs.SupportAccess && memberValueConfigures.IsAccess)
                                                            {
                                                                // Cases are produced at indent + 4 because they are
                                                                // inserted as text inside switch blocks nested in
                                                                // the access methods, which sit below the class
                                                                // level.
                                                                GenerateAccessFunctions(
                                                                    ref accessFunctions,
                                                                    key,
                                                                    typeInfo.ClassConfigs,
                                                                    memberValueConfigures,
                                                                    indent + 4,
                                                                    isUseSpaceindent,
                                                                    spaceLength);

                                                                accessKind.Append(", " + key);
                                                            }

                                                            // The member's accessor text is appended straight to
                                                            // the builder the extra class scope writes to, so it
                                                            // lands inside the open class body in member order.
                                                            extraTypeBuffer.Append(
                                                                GenerateMemberValuesAtExtraType(
                                                                    id - 1,
                                                                    presentName,
                                                                    memberInfo,
                                                                    2,
                                                                    isUseSpaceindent,
                                                                    spaceLength,
                                                                    eventBuffer));

                                                            normalTypeBuffer.Append(
                                                                GenerateMemberValuesAtType(
                                                                    id - 1,
                                                                    isLast,
                                                                    memberInfo,
                                                                    2,
                                                                    isUseSpaceindent,
                                                                    spaceLength,
                                                                    eventBuffer));
                                                        }

                                                        // Clone's return is added only after every member
                                                        // line, so the returned object is fully populated.
                                                        if (typeInfo.ClassConfigs.SupportClone)
                                                        {
                                                            cloneScope.Add("return obj;");
                                                        }

                                                        if (typeInfo.ClassConfigs.SupportJson)
                                                        {
                                                            jsonWriterScope.AddFormat("writer.WriteEndObject();");
                                                            jsonWriterScope.AddFormat("return sw.ToString();");
                                                            jsonReaderScope.AddFormat("return this;");
                                                        }

                                                        // Replace runs on the whole builder, so these
                                                        // resource placeholders are substituted wherever
                                                        // they appear in the extra-types text built so far.
                                                        extraTypeScoup.Buffer.Replace("{IResourceDataSetByJson}", setByJsonBuffer.ToString().Trim());
                                                        extraTypeScoup.Buffer.Replace("{IResourceDataGetString}", getStringBuffer.ToString().Trim());

                                                        if (typeInfo.ClassConfigs.SupportAccess)
                                                        {
                                                            StringBuilder gen = new StringBuilder();
                                                            var getBool = accessFunctions.GetBool.ToString().Trim();
                                                            var setBool = accessFunctions.SetBool.ToString().Trim();
                                                            var getEnum = accessFunctions.GetEnum.ToString().Trim();
                                                            var setEnum = accessFunctions.SetEnum.ToString().Trim();
                                                            var getFloat = accessFunctions.GetFloat.ToString().Trim();
                                                            var setFloat = accessFunctions.SetFloat.ToString().Trim();
                                                            var getInt = accessFunctions.GetInt.ToString().Trim();
                                                            var setInt = accessFunctions.SetInt.ToString().Trim();
                                                            var getLong = accessFunctions.GetLong.ToString().Trim();
                                                            var setLong = accessFunctions.SetLong.ToString().Trim();
                                                            var getUInt = accessFunctions.GetUInt.ToString().Trim();
                                                            var setUInt = accessFunctions.SetUInt.ToString().Trim();
                                                            var getObject = accessFunctions.GetObject.ToString().Trim();
                                                            var setObject = accessFunctions.SetObject.ToString().Trim();

                                                            // When IsEditorOnlyAccess is true, the whole access
                                                            // section is guarded with UNITY_EDITOR.
                                                            string editorOnlyCode = !typeInfo.ClassConfigs.IsEditorOnlyAccess ? null : "UNITY_EDITOR";

                                                            // The access section is built in its own builder at
                                                            // the extra class scope's current indent and
                                                            // appended after the members, so it closes the class
                                                            // body.
                                                            using (TORTEVIO.Gen.T.Scoup scope = TORTEVIO.Gen.T.Scoup.New(gen, extraTypeScoup.Deepest.Indent, 0).InitRegion("generate kind access").InitDefine(false, editorOnlyCode).Init(null))
                                                            {
                                                                scope.Add(accessKind.ToString() + ", End }");
                                                                // Each Get method's fallback is the type's neutral
                                                                // value: false, Access.None, 0, or null.
                                                                GenerateAccessGet(scope, "bool", "GetBool", getBool, "false", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "bool", "SetBool", setBool, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "System.Enum", "GetEnum", getEnum, "Access.None", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "System.Enum", "SetEnum", setEnum, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "float", "GetFloat", getFloat, "0", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "float", "SetFloat", setFloat, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "int", "GetInt", getInt, "0", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "int", "SetInt", setInt, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "long", "GetLong", getLong, "0", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "long", "SetLong", setLong, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "uint", "GetUInt", getUInt, "0", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "uint", "SetUInt", setUInt, indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessGet(scope, "object", "GetObject", getObject, "null", indent + 2, isUseSpaceindent, spaceLength);
                                                                GenerateAccessSet(scope, "object", "SetObject", setObject, indent + 2, isUseSpaceindent, spaceLength);

                                                                // The index-based pair casts an int to Access.
                                                                // Together with AccessBegin (skipping None) and
                                                                // AccessEnd, it lets callers loop over all
                                                                // accessible members without knowing their names.
                                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public object GetObjectByIndex(int accessIndex)"))
                                                                {
                                                                    scope.Add("return GetObject((Access)accessIndex);");
                                                                }
                                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public void SetObjectByIndex(int accessIndex, object rhs)"))
                                                                {
                                                                    scope.Add("SetObject((Access)accessIndex, rhs);");
                                                                }
                                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public int AccessBegin()"))
                                                                {
                                                                    scope.Add("return (int)Access.None + 1;");
                                                                }

                                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public int AccessEnd()"))
                                                                {
                                                                    scope.Add("return (int)Access.End;");
                                                                }

                                                                // The static cache is shared by all instances of the
                                                                // type. It holds every Access name, None and End
                                                                // included.
                                                                scope.Add("private static string[] s_AccessNames;");

                                                                using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("public string[] AccessNames()"))
                                                                {
                                                                    using (TORTEVIO.Gen.T.Scoup.New(scope.Deepest).Init("if (s_AccessNames == null)"))
                                                                    {
                                                                        scope.Add("s_AccessNames = System.Enum.GetNames(typeof(Access));");
                                                                    }
                                                                    scope.Add("return s_AccessNames;");
                                                                }
                                                            }

                                                            extraTypeBuffer.Append(gen.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The splice happens after all the side scopes and class scopes have
                            // closed, so each placeholder is replaced by a complete method.
                            extraTypeScoup.Buffer.Replace("{Construct}", constructBuffer.ToString());
                            extraTypeScoup.Buffer.Replace("{Clone}", cloneBuffer.ToString());
                            extraTypeScoup.Buffer.Replace("{DeepCopy}", deepCopyBuffer.ToString());
                            extraTypeScoup.Buffer.Replace("{ToJson}", jsonWriterBuffer.ToString());
                            extraTypeScoup.Buffer.Replace("{FromJson}", jsonReaderBuffer.ToString());
                        }
                    }
                }

                // Storage types get a second class of the same name in a Storage sub-namespace,
                // with column properties in the normal file and FromInstance and ToInstance in the
                // extra file.
                if (typeInfo.ClassConfigs.GetSupportStorage() == TORTEVIO.Generation.T.ClassConfigs.StorageKind.ParentOrSingle)
                {
                    var namespaceText = string.Format("{0}.Storage", classConfigures.Namespace);
                    StringBuilder fromInstanceBuffer = new StringBuilder();
                    StringBuilder toInstanceBuffer = new StringBuilder();
                    using (TORTEVIO.Gen.T.Scoup normalTypeScoup = TORTEVIO.Gen.T.Scoup.New(normalTypeBuffer, indent, 2).InitFormat("namespace {0}", namespaceText))
                    {
                        using (TORTEVIO.Gen.T.Scoup extraTypeScoup = TORTEVIO.Gen.T.Scoup.New(extraTypeBuffer, indent, 2).InitFormat("namespace {0}", namespaceText))
                        {
                            using (TORTEVIO.Gen.T.Scoup.New(extraTypeScoup.Deepest).Init(classOrStruct))
                            {
                                using (TORTEVIO.Gen.T.Scoup.New(normalTypeScoup.Deepest).Init(classOrStruct))
                                {
                                    int id = 0;
                                    // Conversion methods are reserved as raw placeholder lines and
                                    // replaced after the member loop, because the column list and
                                    // both methods grow together.
                                    extraTypeBuffer.Append("{FromInstance}\r\n");
                                    extraTypeBuffer.Append("{ToInstance}\r\n");

                                    // rhsText names the type in the sibling T namespace, for
                                    // example T.Item, which is the instance type being converted
                                    // to and from.
                                    var rhsText = string.Format("T.{1}", classConfigures.Namespace, typeInfo.Name);
                                    using (TORTEVIO.Gen.T.Scoup fromInstanceScope = TORTEVIO.Gen.T.Scoup.New(fromInstanceBuffer, 2, 0).InitFormat("public {0} FromInstance({1} rhs)", typeInfo.Name, rhsText))
                                    {
                                        using (TORTEVIO.Gen.T.Scoup toInstanceScope = TORTEVIO.Gen.T.Scoup.New(toInstanceBuffer, 2, 0).InitFormat("public void ToInstance({0} lhs)", rhsText))
                                        {
                                            foreach (var memberInfo in typeInfo.MemberInfos)
                                            {
                                                id++;
                                                var key = memberInfo.Name;
                                                if (key == "ClassConfigs")
                                                {
                                                    continue;
                                                }

                                                // A key member gets the data-annotation Key
                                                // attribute and a plain property; ToInstance copies
                                                // it back through the instance's Set method.
                                                if (memberInfo.MemberValueConfigs.GetStorageMember() == TORTEVIO.Generation.T.MemberValueConfigs.StorageMemberKind.Key)
                                                {
                                                    normalTypeScoup.Add(string.Format("[System.ComponentModel.DataAnnotations.Key]"));
                                                    normalTypeScoup.AddFormat("public {0} {1} {{ get; set; }}", memberInfo.TypeText, memberInfo.Name);
                                                    toInstanceScope.AddFormat("lhs.Set{0}({0});", memberInfo.Name);
                                                }
                                                else if (memberInfo.MemberValueConfigs.GetStorageMember() == TORTEVIO.Generation.T.MemberValueConfigs.StorageMemberKind.Value)
                                                {
                                                    normalTypeScoup.Add("구현 예정");
                                                }
                                                else if (memberInfo.MemberValueConfigs.GetStorageMember() == TORTEVIO.Generation.T.MemberValueConfigs.StorageMemberKind.Parent)
                                                {
                                                    // Parent members are flattened: for each array index
                                                    // i and each member of the element struct, a column
                                                    // named Member_i, or Member_i_k for array members of
                                                    // the struct, is added. An array Stats of length 2
                                                    // whose struct has Hp and Mp gives Hp_0, Mp_0, Hp_1
                                                    // and Mp_1.
                                                    var findStructValueName = memberInfo.Parent.Parent.GetCoreName(memberInfo.FieldNameWithoutArraySuffix);
                                                    var findStructValue = memberInfo.Parent.FindInfo("@" + findStructValueName) as TypesInfo;

                                                    var arrayBegin = memberInfo.ArrayBegin;
                                                    var arrayEnd = memberInfo.ArrayEnd;
                                                    // For enum-indexed arrays the length is the enum's
                                                    // value count, plus one when it supports None.
                                                    if (memberInfo.ArrayLengthType != null)
                                                    {
                                                        var len = memberInfo.ArrayLengthType.KindConfigs.Values.Count;
                                                        len = memberInfo.ArrayLengthType.KindConfigs.SupportNone ? len + 1 : len;

                                                        arrayEnd = len.ToString();
                                                    }

                                                    // ArrayBegin and the resolved end must be decimal
                                                    // integers here, because int.Parse throws on
                                                    // anything else, such as a length expression.
                                                    int open = int.Parse(arrayBegin);
                                                    int close = int.Parse(arrayEnd);
                                                    var lengthText = string.Empty;
                                                    if (memberInfo.ArrayLengthType != null)
                                                    {
                                                        lengthText = string.Format("({0})", memberInfo.ArrayLengthType.GetTypeNameWithoutDuplicate(memberInfo.TypePrefixName));
                                                    }

                                                    for (int i = open; i < close; i++)
                                                    {
                                                        using (TORTEVIO.Gen.T.Scoup.New(toInstanceScope.Deepest).InitFormat("// {0}", i))
                                                        {
                                                            // Each element is read into val once, its fields are
                                                            // set, and it is written back with Set at the end.
                                                            // This makes the change reach the stored element
                                                            // even when Get returns a copy, as it does for
                                                            // struct elements.
                                                            toInstanceScope.AddFormat("var val = lhs.Get{0}({1}{2});", memberInfo.MemberdNameWithoutArraySuffix, lengthText, i);

                                                            for (int j = 0; j < findStructValue.MemberInfos.Count; ++j)
                                                            {
                                                                var structInfo = findStructValue.MemberInfos[j];
                                                                if (string.IsNullOrEmpty(structInfo.ArrayBegin))
                                                                {
                                                                    normalTypeScoup.AddFormat("public {0} {1}_{2} {{ get; set; }}", structInfo.TypeText, structInfo.Name, i);
                                                                    fromInstanceScope.AddFormat("{0}_{1} = rhs.Get{2}({3}{1}).{0};", structInfo.Name, i, memberInfo.MemberdNameWithoutArraySuffix, lengthText);
                                                                    toInstanceScope.AddFormat("val.Set{0}({1}_{2});", structInfo.Name, structInfo.Name, i);
                                                                }
                                                                else
                                                                {
                                                                    var structArrayBegin = "0";
                                                                    var structArrayEnd = "0";
                                                                    int structOpen = 0;
                                                                    int structClose = 0;
                                                                    string gap = string.Empty;
                                                                    if (structInfo.ArrayLengthType == null)
                                                                    {
                                                                        structArrayEnd = structInfo.ArrayEnd;
                                                                    }
                                                                    else
                                                                    {
                                                                        // When a struct array member is indexed by an enum,
                                                                        // the columns run from 1 if the enum supports None,
                                                                        // otherwise from 0, up to the value count plus that
                                                                        // start.
                                                                        structArrayBegin = (structInfo.ArrayLengthType.KindConfigs.SupportNone ? 1 : 0).ToString();
                                                                        structArrayEnd = (structInfo.ArrayLengthType.KindConfigs.Values.Count + int.Parse(structArrayBegin)).ToString();
                                                                        gap = string.Format("({0})", structInfo.ArrayLengthType.GetTypeNameWithoutDuplicate(structInfo.TypePrefixName));
                                                                    }

                                                                    structOpen = int.Parse(structArrayBegin);
                                                                    structClose = int.Parse(structArrayEnd);

                                                                    for (int k = structOpen; k < structClose; k++)
                                                                    {
                                                                        normalTypeScoup.AddFormat("public {0} {1}_{2}_{3} {{ get; set; }}", structInfo.TypeText, structInfo.Name, i, k);
                                                                        fromInstanceScope.AddFormat("{0}_{1}_{2} = rhs.Get{3}({4}{1}).Get{5}({6}{2});", structInfo.Name, i, k, memberInfo.MemberdNameWithoutArraySuffix, lengthText, structInfo.MemberdNameWithoutArraySuffix, gap);
                                                                        toInstanceScope.AddFormat("val.Set{5}({4}{2}, {0}_{1}_{2});", structInfo.Name, i, k, memberInfo.MemberdNameWithoutArraySuffix, gap, structInfo.MemberdNameWithoutArraySuffix);
                                                                    }
                                                                }
                                                            }

                                                            toInstanceScope.AddFormat("lhs.Set{0}({1}{2}, val);", memberInfo.MemberdNameWithoutArraySuffix, lengthText, i);
                                                        }
                                                    }
                                                }
                                                else if (memberInfo.MemberValueConfigs.GetStorageMember() == TORTEVIO.Generation.T.MemberValueConfigs.StorageMemberKind.ChildValue)
                                                {
                                                    // Child-value members become plain properties with
                                                    // no conversion lines.
                                                    normalTypeScoup.AddFormat("public {0} {1} {{ get; set; }}", memberInfo.TypeText, memberInfo.Name);
                                                }
                                            }
                                            fromInstanceScope.Add("return this;");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    extraTypeBuffer.Replace("{FromInstance}", fromInstanceBuffer.ToString());
                    extraTypeBuffer.Replace("{ToInstance}", toInstanceBuffer.ToString());
                }

                currentCount++;
            }

            // TrimEnd drops trailing blank lines, so each written file ends at its last closing
            // brace.
            results.NormalCode = normalTypeBuffer.ToString().TrimEnd();
            results.ExtraCode = extraTypeBuffer.ToString().TrimEnd();

            // Removes an #endif that is immediately followed by #if UNITY_EDITOR, so back-to-back
            // guarded sections in the normal file run together as one block.
            results.NormalCode = results.NormalCode.Replace("#endif\r\n#if UNITY_EDITOR\r\n", string.Empty);

            isSIClass = fileInfo.ClassConfigs.IsSIClass;

            return results;
        }

        // 생성 직접 안함
        public static void CollectGenerationAllInfo(string projectName, System.DateTime projectLastWriteTime, List<string> srcPaths, TORTEVIO.Generation.T.AllConfigures projectAllConfigures)
        {
            // Replaces the shared AllInfos with a new instance, so calling this again discards
            // everything collected before; GenerateCode reads what is built here.
            AllInfos.Instance = new AllInfos();

            for (int i = 0; i < srcPaths.Count; ++i)
            {
                // Backslashes become forward slashes; MakeGenerateFilePaths converts back for its
                // own directory check.
                String path = srcPaths[i].Replace("\\", "/");
                var filepaths = MakeGenerateFilePaths(path, projectName);

                var srcLastWriteTime = System.IO.File.GetLastWriteTimeUtc(path);
                // A source that is not newer than projectLastWriteTime is touched to the current
                // time. For example, with the project stamped at 10:00 and the source at 09:00,
                // the source's time becomes now, so outputs stamped with it are later than the
                // project time and pass the first test in needDoGenerate on the next run.
                if (srcLastWriteTime <= projectLastWriteTime)
                {
                    var now = System.DateTime.UtcNow;
                    System.IO.File.SetLastWriteTimeUtc(path, now);
                    srcLastWriteTime = now;
                }

                // An output is stale when a debugger is attached, which forces regeneration, when
                // its time is not after projectLastWriteTime, or when it differs from the source's
                // possibly touched time. GetLastWriteTimeUtc returns a fixed early time for a
                // missing file, so missing outputs always count as stale.
                Func<string, bool> needDoGenerate = checkPath =>
                {
                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        return true;
                    }

                    var checkLastWriteTime = System.IO.File.GetLastWriteTimeUtc(checkPath);
                    // 마지막으로 수정됏는데 프로젝트의 마지막 수정보다 커야 함
                    if (checkLastWriteTime <= projectLastWriteTime || checkLastWriteTime != srcLastWriteTime)
                    {
                        return true;
                    }

                    return false;
                };

                var text = TORTEVIO.IO.F.ReadText(path);
                var jsonRoot = TORTEVIO.Json.F.Parse(text);
                
                // All three config objects start from the project-wide defaults and are then
                // updated from this file's Configs section through AssignConfigure.
                TORTEVIO.Generation.T.ClassConfigs classConfigures = new TORTEVIO.Generation.T.ClassConfigs();
                TORTEVIO.Generation.T.MemberValueConfigs memberValueConfigures = new TORTEVIO.Generation.T.MemberValueConfigs();
                TORTEVIO.Generation.T.KindConfigs kindConfigures = new TORTEVIO.Generation.T.KindConfigs();
                TORTEVIO.Reflection.F.AssignMemberValues(
                    destObj: classConfigures,
                    srcObj: projectAllConfigures.ClassConfigs,
                    memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                TORTEVIO.Reflection.F.AssignMemberValues(
                    destObj: memberValueConfigures,
                    srcObj: projectAllConfigures.MemberValueConfigs,
                    memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                TORTEVIO.Reflection.F.AssignMemberValues(
                    destObj: kindConfigures,
                    srcObj: projectAllConfigures.KindConfigs,
                    memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);

                // Configs is required; without it no defaults can be applied, so the file is
                // rejected with its path attached.
                var configures = jsonRoot["Configs"];
                if (configures == null)
                {
                    var exception = new CodeGeneratorException(string.Format("{0} Key {1}가 없다.", "Error".Red().Bold(), "Configures".Yellow()));
                    exception.File = path;
                    throw exception;
                }
                
                AssignConfigure(configures, typeof(TORTEVIO.Generation.T.ClassConfigs), classConfigures, path);
                AssignConfigure(configures, typeof(TORTEVIO.Generation.T.MemberValueConfigs), memberValueConfigures, path);
                AssignConfigure(configures, typeof(TORTEVIO.Generation.T.KindConfigs), kindConfigures, path);

                FileInfo fileInfo = new FileInfo(path);
                fileInfo.ClassConfigs = classConfigures;
                fileInfo.MemberValueConfigs = memberValueConfigures;
                fileInfo.KindConfigs = kindConfigures;
                fileInfo.GenerateFilePaths = filepaths;
                // Each output gets its own stale flag, computed once here; GenerateCode decides
                // what to write from these flags only.
                fileInfo.NeedGenerationKindsFile = needDoGenerate(filepaths.KindsAutoGenPath);
                fileInfo.NeedGenerationTypeFile = needDoGenerate(filepaths.TypesAutoGenPath);
                fileInfo.NeedGenerationExtraTypesFile = needDoGenerate(filepaths.ExtraTypesAutoGenPath);
                fileInfo.SrcLastWriteTime = srcLastWriteTime;

                // The FileInfo joins the shared list before its Kinds and Types are read, so an
                // exception thrown below leaves a partly filled entry in AllInfos.Instance.
                AllInfos.Instance.FileInfos.Add(fileInfo);

                var kindsConfigures = jsonRoot["Kinds"] as Newtonsoft.Json.Linq.JObject;
                if (kindsConfigures == null)
                {
                    var exception = new CodeGeneratorException(string.Format("{0} Key {1}가 없다.", "Error".Red().Bold(), "Kinds".Yellow()));
                    exception.File = path;
                    throw exception;
                }

                // Kinds are sorted before iteration, so the enums are generated in that order
                // rather than in the order of the file.
                TORTEVIO.Json.F.Sort(kindsConfigures);
                foreach (var pair in kindsConfigures)
                {
                    var value = pair.Value as Newtonsoft.Json.Linq.JObject;

                    // Each kind starts from the file-level KindConfigs and is then updated from
                    // its own JSON object, so per-kind settings override file defaults for that
                    // kind only.
                    TORTEVIO.Generation.T.KindConfigs newKindConfigure = new TORTEVIO.Generation.T.KindConfigs();
                    TORTEVIO.Reflection.F.AssignMemberValues(
                        destObj: newKindConfigure,
                        srcObj: fileInfo.KindConfigs,
                        memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                    TORTEVIO.Reflection.F.AssignMemberValuesByJsonObject(
                        destObj: newKindConfigure,
                        srcObj: value,
                        memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                    
                    // Kinds share the file's ClassConfigs object rather than a copy.
                    KindsInfo kindsInfo = new KindsInfo(pair.Key);
                    kindsInfo.Parent = fileInfo;
                    kindsInfo.ClassConfigs = fileInfo.ClassConfigs;
                    kindsInfo.KindConfigs = newKindConfigure;
                    fileInfo.KindsInfos.Add(kindsInfo);
                }

                {
                    var typesConfigures = jsonRoot["Types"] as Newtonsoft.Json.Linq.JObject;
                    if (typesConfigures == null)
                    {
                        var exception = new CodeGeneratorException(string.Format("{0} Key {1}가 없다.", "Error".Red().Bold(), "Types".Yellow()));
                        exception.File = path;
                        throw exception;
                    }

                    TORTEVIO.Json.F.Sort(typesConfigures);
                    foreach (var pair in typesConfigures)
                    {
                        var key = pair.Key;
                        var value = pair.Value as Newtonsoft.Json.Linq.JObject;

                        // Every type must contain a ClassConfigs object; it is excluded from the
                        // member list below and used only to build the type's class config.
                        var classConfigsJObject = value["ClassConfigs"] as Newtonsoft.Json.Linq.JObject;
                        if (classConfigsJObject == null)
                        {
                            var exception = new CodeGeneratorException(string.Format("{0} Key {1} --> {2}가 없다.", "Error".Red().Bold(), key.Yellow(), "ClassConfigs".Yellow()));
                            exception.File = path;
                            throw exception;
                        }

                        // Per-type class config is layered the same way: file defaults first, then
                        // the type's ClassConfigs JSON.
                        TORTEVIO.Generation.T.ClassConfigs newClassConfigure = new TORTEVIO.Generation.T.ClassConfigs();
                        TORTEVIO.Reflection.F.AssignMemberValues(
                            destObj: newClassConfigure,
                            srcObj: fileInfo.ClassConfigs,
                            memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                        TORTEVIO.Reflection.F.AssignMemberValuesByJsonObject(
                            destObj: newClassConfigure,
                            srcObj: classConfigsJObject,
                            memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);

                        TypesInfo typesInfo = new TypesInfo(pair.Key);
                        typesInfo.Parent = fileInfo;
                        typesInfo.ClassConfigs = newClassConfigure;
                        fileInfo.TypesInfos.Add(typesInfo);

                        // id counts every property, ClassConfigs included, and is not used after
                        // the loop.
                        int id = 0;
                        foreach (var pair2 in value)
                        {
                            id++;
                            var key2 = pair2.Key;
                            var value2 = pair2.Value;

                            if (key2 == "ClassConfigs")
                            {
                                continue;
                            }

                            TORTEVIO.Generation.T.MemberValueConfigs newMemberValueConfigure = new TORTEVIO.Generation.T.MemberValueConfigs();
                            TORTEVIO.Reflection.F.AssignMemberValues(
                                destObj: newMemberValueConfigure,
                                srcObj: fileInfo.MemberValueConfigs,
                                memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);
                            TORTEVIO.Reflection.F.AssignMemberValuesByJsonObject(
                                destObj: newMemberValueConfigure,
                                srcObj: value2,
                                memberAccessKind: TORTEVIO.Defines.BindingFlagsDefine.PublicAndInstance);

                            // A member cannot be both enum and flag, because the access and JSON
                            // helpers pick a single kind from those two settings.
                            if (newMemberValueConfigure.IsEnum && newMemberValueConfigure.IsFlag)
                            {
                                var exception = new CodeGeneratorException(string.Format("{0} {1}는 IsFlag와 IsEnum 모두 true로 했다. 둘 중 하나만 true여야 한다.", "Error".Red().Bold(), key2));
                                exception.File = path;
                                throw exception;
                            }

                            // Members with ArrayLengthOrType get Array appended to their name, so
                            // Slots is stored as SlotsArray, and the generator's
                            // name-without-suffix forms are used for their Get and Set methods.
                            if (!string.IsNullOrEmpty(newMemberValueConfigure.ArrayLengthOrType))
                            {
                                key2 += "Array";
                            }

                            // Each member points back to its type and shares the type's
                            // ClassConfigs object, which the generators read when deciding the
                            // event, storage and access code.
                            typesInfo.MemberInfos.Add(new MemberInfo(key2)
                            {
                                Parent = typesInfo,
                                MemberValueConfigs = newMemberValueConfigure,
                                ClassConfigs = typesInfo.ClassConfigs
                            });
                        }
                    }
                }
            }
        }
    }
}
