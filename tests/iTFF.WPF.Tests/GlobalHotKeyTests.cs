/*
 * Checks two rules of GlobalHotKey: a hot key counts as set only when it has both a modifier and a
 * key, and its registered state follows its ID, with the change event raised only when that state
 * flips.
 */
using System.Collections.Generic;
using System.Windows.Input;
using iTFF.WPF.Model.GlobalHotKeys;
using Xunit;

namespace iTFF.WPF.Tests
{
    public class GlobalHotKeyTests
    {
        [Fact]
        public void IsSetNeedsAKeyAndAModifier()
        {
            Assert.False(new GlobalHotKey(ModifierKeys.None, Key.F5).IsSet);
            Assert.False(new GlobalHotKey(ModifierKeys.Control, Key.None).IsSet);
            Assert.True(new GlobalHotKey(ModifierKeys.Control | ModifierKeys.Alt, Key.F5).IsSet);
        }

        [Fact]
        public void IsRegisteredChangesWithTheID()
        {
            var hotKey = new GlobalHotKey(ModifierKeys.Control, Key.F5);
            var raised = new List<bool>();
            hotKey.IsRegisteredChanged += (sender, e) => raised.Add(e.IsRegistered);

            hotKey.HotKeyID = 3;
            // Setting the same ID again raises nothing, and -1 then unregisters, so the list ends
            // as exactly true then false.
            hotKey.HotKeyID = 3;
            hotKey.HotKeyID = -1;

            Assert.Equal(new[] { true, false }, raised);
            Assert.False(hotKey.IsRegistered);
        }
    }
}
