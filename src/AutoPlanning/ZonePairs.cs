namespace AutoPlanning
{
    /// <summary>A floor with one of its planners, as BuildGrid joins them.</summary>
    class FloorPlannerPair<TF, TP>
    {
        public TF floor;
        public TP plan;
        public FloorPlannerPair(TF floor, TP plan) { this.floor = floor; this.plan = plan; }
    }

    /// <summary>A floor/planner pair with one of the planner's auto-plan zones.</summary>
    class ZonePairing<TPair, TZone>
    {
        private readonly TPair pair;
        public TZone zone_list;
        public ZonePairing(TPair pair, TZone zone) { this.pair = pair; zone_list = zone; }
        public TPair ahj() => pair;
    }
}
