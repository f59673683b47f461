/*
 * Tests GUI and utility pieces that run without the player's scene: the toggle state switch,
 * tweens, the semaphore, lockit texts, the conversion of proto enums, VCDiff decoding and the
 * preferences file. Set writes serialized fields through reflection, and State uses it to build
 * one ToggleStateParameter for a switch's list. Tests that run frames first call EngineLoop.Reset
 * and then move time on with EngineLoop.Step, so each one starts from a fresh loop with no tweens
 * or switches left over from another test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.Utils.StateSwitches.Parameter;
using Assets.Code.Model;
using Assets.Code.Model.Proto.Content;
using UnityEngine;
using Xunit;
using LockitProto = Assets.Code.Model.Proto.Lockit;

namespace Game.Tests
{
    public class GuiTests
    {
        // Sets a serialized field, as the scene loader would.
        private static void Set(object target, string field, object value)
        {
            // Walks from the runtime type up through its base types, because a private field that
            // a base class declares is not returned by GetField on a derived type.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly keeps each lookup to the current type, so the most derived
                // declaration of the name wins.
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    info.SetValue(target, value);
                    return;
                }
            }
            // A field that no type in the chain declares throws, so a renamed serialized field
            // fails the test instead of going unset.
            throw new MissingFieldException(field);
        }

        /// <summary>
        /// The category is the name of the parameter list field, such as "gameObjectVisbibilities"
        /// or "positions", as the switch declares it.
        /// </summary>
        private static ToggleStateParameter State(ToggleStateSwitch.State state, string category, object parameters)
        {
            var result = new ToggleStateParameter { State = state };
            // Each parameter gets fresh transition options.
            Set(result, "options", new Assets.Code.Utils.StateSwitches.TransitionOptions());
            Set(result, category, parameters);
            return result;
        }

        [Fact]
        public void StateSwitchAppliesTheParametersOfTheChosenState()
        {
            EngineLoop.Reset();
            var target = new GameObject("target");
            var stateSwitch = new GameObject("switch").AddComponent<ToggleStateSwitch>();
            // The states are set straight into the switch's serialized list: ON shows the target
            // and OFF hides it.
            Set(stateSwitch, "statesParameters", new List<ToggleStateParameter>
            {
                State(ToggleStateSwitch.State.ON, "gameObjectVisbibilities", new[] { new GameObjectVisibilityParameter(target, true) }),
                State(ToggleStateSwitch.State.OFF, "gameObjectVisbibilities", new[] { new GameObjectVisibilityParameter(target, false) }),
            });
            int ended = 0;
            stateSwitch.stateChangeEnded += () => ended++;

            // The first switch changes the state, so the OFF parameters run and the end event
            // fires; with the switch back on, ended counts 2.
            stateSwitch.Switch(false);
            Assert.False(target.activeSelf);
            stateSwitch.Switch(true);
            Assert.True(target.activeSelf);
            Assert.Equal(ToggleStateSwitch.State.ON, stateSwitch.Current);
            Assert.Equal(2, ended);

            // The same state again changes nothing; ForceSwitch applies it anyway.
            target.SetActive(false);
            // Switching to the current state does nothing, which leaves the target as this test
            // hid it.
            stateSwitch.Switch(true);
            Assert.False(target.activeSelf);
            stateSwitch.ForceSwitch(ToggleStateSwitch.State.ON);
            Assert.True(target.activeSelf);
        }

        [Fact]
        public void TimedStateSwitchBlendsOverItsDuration()
        {
            EngineLoop.Reset();
            var target = new GameObject("target");
            var stateSwitch = new GameObject("switch").AddComponent<ToggleStateSwitch>();
            // With a duration of one second, the switch blends from the start value to the state's
            // value instead of setting it at once.
            Set(stateSwitch, "transitionDuration", 1f);
            Set(stateSwitch, "statesParameters", new List<ToggleStateParameter>
            {
                State(ToggleStateSwitch.State.ON, "positions", new[] { new TransformLocalPositionParameter(target.transform, new Vector3(10, 0, 0)) }),
            });
            bool ended = false;
            stateSwitch.stateChangeEnded += () => ended = true;

            stateSwitch.Switch(true);
            EngineLoop.Step(0.25f);
            EngineLoop.Step(0.25f);
            // Two quarter-second steps are half the duration, so x is halfway between 0 and 10 and
            // the end has not fired yet.
            Assert.Equal(5f, target.transform.localPosition.x, 3);
            Assert.False(ended);
            EngineLoop.Step(0.5f);
            // The last half second reaches the full duration: x is 10 and stateChangeEnded fires.
            Assert.Equal(10f, target.transform.localPosition.x, 3);
            Assert.True(ended);
        }

        [Fact]
        public void TweensRunInTurnAndReachTheirEndValueAtTheirDuration()
        {
            EngineLoop.Reset();
            var target = new GameObject("target");
            int finished = 0;
            // The tweens run in turn on the target. The wait takes 0.5 s, then the move to x = 4
            // takes 1 s, and the callback runs once after both.
            TweenManager.Main.Add(target, () => finished++,
                new WaitTween(0.5f),
                new PositionTween(TweenPositionMode.Local, new Vector3(4, 0, 0), 1f));

            EngineLoop.Step(0.5f);
            // At 0.5 s only the wait has finished, so x is still 0.
            Assert.Equal(0f, target.transform.localPosition.x, 3);
            EngineLoop.Step(0.5f);
            // At 1.0 s the move is half done, so x is 2 of 4.
            Assert.Equal(2f, target.transform.localPosition.x, 3);
            Assert.Equal(0, finished);
            EngineLoop.Step(0.5f);
            // At 1.5 s the move ends at x = 4 and the callback has run once.
            Assert.Equal(4f, target.transform.localPosition.x, 3);
            Assert.Equal(1, finished);

            // A cancelled animation stops where it is and never reports its end.
            int id = TweenManager.Main.Add(target, () => finished++, new ScaleTween(TweenScaleMode.Local, Vector3.zero, 1f));
            EngineLoop.Step(0.5f);
            TweenManager.Main.Cancel(id);
            EngineLoop.Step(1f);
            // The scale went from 1 towards 0 for half of its second, so it stays at 0.5. The
            // finished count stays at 1 because a cancelled tween does not call its callback.
            Assert.Equal(0.5f, target.transform.localScale.x, 3);
            Assert.Equal(1, finished);
        }

        [Fact]
        public void SemaphoreReleasesOnceWhenItsCountReachesZero()
        {
            // Starts at 2, so the second Decreament is the one that releases it.
            var semaphore = new Semaphore(2);
            int released = 0;
            semaphore.OnRelease(() => released++);
            semaphore.Decreament();
            Assert.Equal(0, released);
            semaphore.Decreament();
            Assert.Equal(1, released);

            // Already at zero: only the callIfReleased form runs at once.
            semaphore.OnRelease(() => released++);
            Assert.Equal(1, released);
            // With callIfReleased, the callback runs at once. The 12 that follows is 1 + 1 + 10:
            // the increment registered while the count was at zero runs too.
            semaphore.OnRelease(true, () => released += 10);
            Assert.Equal(12, released);
        }

        [Fact]
        public void LockitFormatsItsTextsAndFallsBackForUnknownIds()
        {
            // Sets up a right-to-left language code with one text that takes a format argument.
            Lockit.Setup("fa", new[] { new LockitProto { id = "greet", value = "Hi {0}" } });
            try
            {
                Assert.Equal("Hi Bob", Lockit.GetLockit("greet", "Bob"));
                // With no argument, the template comes back unformatted.
                Assert.Equal("Hi {0}", Lockit.GetLockit("greet"));
                // An unknown id comes back as itself, and with an argument it comes back as that
                // argument. For a known id the same argument is a format value instead.
                Assert.Equal("unknown", Lockit.GetLockit("unknown"));
                Assert.Equal("fallback", Lockit.GetLockit("unknown", "fallback"));
                Assert.True(Lockit.IsRightToLeftLanguage);
            }
            finally
            {
                // Runs even if an assertion fails, so the right-to-left language and the test text
                // do not carry over into other tests.
                Lockit.Setup("", new LockitProto[0]);
            }
            Assert.False(Lockit.IsRightToLeftLanguage);
        }

        [Fact]
        public void ProtoEnumsTurnIntoTheGameEnums()
        {
            // Each proto enum maps to the game's own enum, through the ToContentModel extension or
            // through ProtoEnumUtils.Convert.
            Assert.Equal(Assets.Code.Enums.ResourceType.SOFT_CURRENCY, Assets.Code.Model.Proto.ResourceType.SC.ToContentModel());
            Assert.Equal(Assets.Code.Enums.ResourceType.EXPERIENCE, Assets.Code.Model.Proto.ResourceType.EXP.ToContentModel());
            Assert.Equal(ShopItemType.OFFER_PACK, ShopItemTypeEnumProto.SHOP_ITEM_TYPE_OFFER_PACK.ToContentModel());
            Assert.Equal(Assets.Code.Enums.QualityLevel.BEAUTIFUL, QualityLevelEnumProto.BEAUTIFUL.ToContentModel());
            Assert.Equal(ClanEventGoalType.FISH_DAMAGE, ProtoEnumUtils.Convert(ClanEventGoalTypeEnumProto.FISH_DAMAGE));
            Assert.Equal(ApplyToClanResult.Joined, Assets.Code.Model.Proto.ApplyToClanReply.Status.ACCEPTED.ToContentModel());
        }

        [Fact]
        public void VCDiffDeltaRebuildsTheTargetFromTheDictionary()
        {
            // The dictionary is the source that the delta's copy instructions read from.
            var dictionary = System.Text.Encoding.ASCII.GetBytes("hello world");
            var delta = new byte[]
            {
                0xD6, 0xC3, 0xC4, 0x00, 0x00,
                0x01, 11, 0, 14,            // window from dictionary bytes 0..10, 14 bytes of encoding
                21, 0, 1, 5, 3,             // 21 target bytes; data, instruction and address lengths
                (byte)'!',
                22, 43, 2, 19, 3,           // COPY 6 self, COPY 11 here, ADD 1, COPY 3 (size given)
                0, 17, 28                   // addresses: 0, 17 back from here, target byte 17
            };
            var output = new MemoryStream();
            // Decoding writes the rebuilt target to the output stream, which is then read back as
            // ASCII.
            VCDiffDecoder.Decode(dictionary, delta, output);
            Assert.Equal("hello hello world!!!!", System.Text.Encoding.ASCII.GetString(output.ToArray()));

            // Five bytes that are not a valid delta header throw InvalidDataException instead of
            // producing output.
            Assert.Throws<InvalidDataException>(() => VCDiffDecoder.Decode(dictionary, new byte[] { 1, 2, 3, 4, 5 }, new MemoryStream()));
        }

        [Fact]
        public void PreferencesFileKeepsItsFieldsAndRefusesWhatItCannotRead()
        {
            const string file = "gui-tests-preferences";
            // MusicEnabled is left at its default, which the loaded copy then shows as true.
            var preferences = new PlayerPreferences { SoundEnabled = false, Language = "de", QualityAdaptationStability = 3 };
            // The name is relative; the file goes under Application.persistentDataPath, where the
            // test overwrites it below.
            FileUtils.SaveToFile(preferences, file);
            Assert.True(FileUtils.FileExists(file));

            var loaded = FileUtils.LoadFromFile<PlayerPreferences>(file);
            Assert.False(loaded.SoundEnabled);
            Assert.True(loaded.MusicEnabled);
            Assert.Equal("de", loaded.Language);
            Assert.Equal(3, loaded.QualityAdaptationStability);

            // Overwrites the saved file with plain text to check how loading fails.
            File.WriteAllText(Path.Combine(Application.persistentDataPath, file), "not a preferences file");
            // Text that cannot be deserialized throws SerializationException instead of returning
            // default preferences.
            Assert.Throws<SerializationException>(() => FileUtils.LoadFromFile<PlayerPreferences>(file));
            File.Delete(Path.Combine(Application.persistentDataPath, file));
        }
    }
}
