/*
 * Plain data holder for one snapshot: run settings, target and packet counters, energy totals by
 * radio state, and the node and target lists, all public fields with no checks on what is stored.
 */
using System.Collections.Generic;

namespace GraphTool
{
    /// <summary>
    /// One parsed status snapshot; SimpleNetworkGraph.LoadNetData builds one per BEGIN/END block,
    /// and the form shows, draws and exports the current one.
    /// </summary>
    public class Network
    {
        public double Time = 0;
        public double Energy = 0;
        /// <summary>
        /// Nodes and Targets stay null until something assigns a list, so code reading a freshly
        /// constructed Network must allow for null.
        /// </summary>
        public List<Node> Nodes;
        public List<Node> Targets;

        public int X_DIM;
        public int Y_DIM;
        public int LivingNodes;
        public float SensingRange;
        public double DQM;
        public double Min_DQM;
        public double DQM_Trigger;
        public double ElesR;
        public double ElesRe;
        public double InitialEnergy;
        public string DetectionModel;
        public string RoutingType;
        public string EnergyHoleMitigationStrategy;
        public double InitialNodePrc;
        public string RedeploymentType;
        public int CreatedTargets;
        public int DetectedTargets;
        public int DetectionsReportedToSink;
        public int UndetectedIntruders;

        public int TX_Packets;
        public int RX_Packets;

        public double TX_Energy;
        public double RX_Energy;
        public double IDDLE_Energy;
        public double SLEEP_Energy;

    }
}
