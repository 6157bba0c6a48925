namespace HealthFileToCsv
{
    /// <summary>
    /// A sensor, the sink (node 0) or a target as read from one status snapshot; targets only
    /// carry a position.
    /// </summary>
    public class Node
    {
        public int ID;
        public int Relay;
        public float X;
        public float Y;
        public bool Enabled;
        public double Energy;
        public int DetectionCount;
        public int TX_Packets;
        public int RX_Packets;
        public double TX_Energy;
        public double RX_Energy;
        public double IDDLE_Energy;
        public double SLEEP_Energy;

        public Node()
        {
        }

        public Node(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
