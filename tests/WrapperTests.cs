using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.CmnDSEditorControlAutomationLib3;
using torneTec.PythonIDE.Automation;
using Xunit;

namespace torneTec.CmnDSEditorControlAutomationLib3.Tests
{
    public class WrapperTests
    {
        static int? DispIdOf(MethodInfo method)
        {
            var attribute = method.GetCustomAttribute<DispIdAttribute>();
            return attribute == null ? (int?)null : attribute.Value;
        }

        // A call on a ComImport class goes through the interface member that it implements, so each
        // class member must carry that member's DispId, and each coclass interface must name the
        // class that implements it.
        [Fact]
        public void EveryWrapperMemberCarriesTheDispIdOfTheInterfaceMemberItImplements()
        {
            var library = typeof(EditorControlClass).Assembly;
            var ours = new[] { library, typeof(IPiEditorControl).Assembly };
            var types = library.GetTypes();

            var coclassInterfaces = types.Where(t => t.IsInterface && t.GetCustomAttribute<CoClassAttribute>() != null).ToList();
            Assert.Equal(11, coclassInterfaces.Count);
            foreach (var coclassInterface in coclassInterfaces)
            {
                var implementer = Assert.Single(types, t => t.IsClass && coclassInterface.IsAssignableFrom(t));
                Assert.Equal(implementer, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            }

            var classes = types.Where(t => t.IsClass && (t.IsImport || t.Name == "_IPiEditorControlEvents_EventProvider")).ToList();
            Assert.Equal(12, classes.Count);
            foreach (var type in classes)
            {
                foreach (var itf in type.GetInterfaces().Where(i => ours.Contains(i.Assembly)))
                {
                    var map = type.GetInterfaceMap(itf);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        Assert.True(DispIdOf(map.InterfaceMethods[i]) == DispIdOf(map.TargetMethods[i]),
                            type.Name + "." + map.TargetMethods[i].Name + " against " + itf.Name);
                    }
                }
            }

            // The control raises each event by the DispId of its source interface method, so it
            // must be the DispId that the event's add_ and remove_ methods carry.
            foreach (var method in typeof(_IPiEditorControlEvents).GetMethods())
            {
                Assert.True(DispIdOf(method) == DispIdOf(typeof(_IPiEditorControlEvents_Event).GetMethod("add_" + method.Name)), method.Name);
            }
        }
    }
}
