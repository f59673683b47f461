/*
 * Wraps one clan event interval: its id, its title, and its goals, each goal proto converted in
 * order into a ClanEventGoalContentModel.
 */
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Events.ClanEvents
{
    public class ClanEventIntervalContentModel
    {
        public string Id { get; }
        public List<ClanEventGoalContentModel> Goals { get; }
        public string Title { get; }

        public ClanEventIntervalContentModel(Proto.Content.ClanEventIntervalProto msg)
        {
            Id = msg.id;
            Goals = msg.goals.ConvertAll(g =>  new ClanEventGoalContentModel(g));
            Title = msg.title;
        }
    }
}
