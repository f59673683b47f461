/*
 * Unit tests of client models built straight from proto messages, with no booted game. They cover
 * a price's default and alternative entries, an asset entry choosing a variant from context
 * parameters, a model notifying its listeners, and ContentModel filling the static LiveContent
 * lookups. Each test builds its own message, so none depends on another's state.
 */
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto.Content;
using Xunit;

namespace Game.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// The id joins the enum name and amount, e.g. "SOFT_CURRENCY_300".
        /// </summary>
        private static SinglePriceModelProto Price(ResourceTypeEnumProto resource, int amount)
        {
            return new SinglePriceModelProto { id = resource + "_" + amount, resource = resource, price = amount };
        }

        [Fact]
        public void PriceOffersTheSecondContentPriceAsAlternative()
        {
            var msg = new PriceModelProto();
            msg.prices.Add(Price(ResourceTypeEnumProto.SOFT_CURRENCY, 300));
            msg.prices.Add(Price(ResourceTypeEnumProto.HARD_CURRENCY, 5));

            // The asserts show the first listed price becomes DefaultPrice and the second becomes
            // AlternativePrice.
            var price = new PriceContentModel(msg);

            Assert.Equal(ResourceType.SOFT_CURRENCY, price.DefaultPrice.ResourceType);
            Assert.Equal(300, price.DefaultPrice.Price);
            Assert.True(price.HasAlternativePrice);
            Assert.Equal(ResourceType.HARD_CURRENCY, price.AlternativePrice.ResourceType);
            Assert.Equal(5, price.AlternativePrice.Price);
        }

        [Fact]
        public void PriceWithoutContentPricesIsFreeAndHasNoAlternative()
        {
            // The cast picks the proto constructor overload; a null message yields a zero price
            // and a null alternative.
            var price = new PriceContentModel((PriceModelProto)null);

            Assert.Equal(0, price.DefaultPrice.Price);
            Assert.False(price.HasAlternativePrice);
            Assert.Null(price.AlternativePrice);
        }

        [Fact]
        public void AssetEntryShowsTheVariantWhoseConditionsHoldInItsContext()
        {
            var msg = new AssetBundleEntryProto { id = "coins", bundleName = "icons", assetName = "coins_small" };
            var variant = new AssetBundleEntryVariantProto { bundleName = "icons", assetName = "coins_pile" };
            // A variant applies only when all its conditions hold: count at least 100 and, through
            // negate, platform not Android.
            variant.conditions.Add(new AssetBundleEntryVariantConditionProto { name = "count", conditionType = "GREATER_OR_EQUAL", value = "100" });
            variant.conditions.Add(new AssetBundleEntryVariantConditionProto { name = "platform", value = "Android", negate = true });
            msg.variants.Add(variant);
            var entry = AssetBundleEntryModel.Create(msg);
            // A context wrapping another context whose own parent is null.
            var context = new AssetBundleEntryModelContext(new AssetBundleEntryModelContext(null));

            context.StandardParameters.Count = 250;
            // With count 250 and no platform set, both conditions hold, so the path is the
            // variant's bundle/asset.
            Assert.Equal("icons/coins_pile", entry.GetModel(context).Path);

            context.StandardParameters.Count = 20;
            // With count 20 the first condition fails, and the entry falls back to its own bundle
            // and asset.
            Assert.Equal("icons/coins_small", entry.GetModel(context).Path);

            context.StandardParameters.Count = 250;
            context.StandardParameters.Platform = "Android";
            // Count 250 passes, but the Android platform fails the negated condition, so the
            // default comes back again.
            Assert.Equal("icons/coins_small", entry.GetModel(context).Path);

            Assert.Null(AssetBundleEntryModel.Create((AssetBundleEntryProto)null));
        }

        [Fact]
        public void ModelTellsItsListenersOnlyOfRealChanges()
        {
            var model = new GameObjectModel("hooks");
            int updates = 0;
            model.Register(() => updates++);

            model.SetAmount(3);
            // Setting the same amount again is not a change, so neither the listener nor
            // UpdateCount moves past 1.
            model.SetAmount(3);
            Assert.Equal(1, updates);
            Assert.Equal(1, model.UpdateCount);

            // After Dispose, a real change no longer reaches the listener.
            model.Dispose();
            model.SetAmount(4);
            Assert.Equal(1, updates);
        }

        [Fact]
        public void ContentBuiltFromTheContentMessageFindsAFisheryAndItsFish()
        {
            var gameModel = new GameModelProto { settings = new SettingsProto(), clanSettings = new ClanSettingsProto(), duelSettings = new DuelSettingsProto() };
            gameModel.fishTable.Add(new FishProto { id = "pike", maxWeight = 12f });
            gameModel.fishTable.Add(new FishProto { id = "carp" });
            var lake = new FisheryProto { id = "lake", order = 1 };
            lake.listOfFish.Add("pike");
            gameModel.fisheryTable.Add(lake);

            // The instance is discarded; the test relies only on its side effect of filling
            // LiveContent.
            new ContentModel(gameModel, StoreEnumProto.GOOGLE_PLAY, null, null);

            var fishery = LiveContent.GetFishery("lake");
            Assert.Equal(new[] { "pike" }, fishery.Fish.Select(f => f.Id));
            Assert.Same(fishery, LiveContent.GetFish("pike").Fishery);
            Assert.Equal(12f, LiveContent.GetFish("pike").MaxWeight);
            // Carp is in no fishery's listOfFish, so its Fishery stays null.
            Assert.Null(LiveContent.GetFish("carp").Fishery);
        }
    }
}
