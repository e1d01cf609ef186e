/*
 * Holds one contact found by Dresser.GetDresserContactDirection: the TCP, the vector from the
 * contact point to the TCP, the vector from the arc center to the TCP, the radius, the index of
 * the matched normal and the kind of contact.
 */
using System;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Dressing
{
    public class DresserContactPoint
    {
        private gp.gp_Vec m_VectorToTCP, m_VectorCenterToTCP;
        private gp.gp_Pnt m_TCP;
        /// <summary>
        /// Dresser sets the arc radius for Circle contacts and 0 for Line and Corner contacts.
        /// </summary>
        public double m_Radius;
        /// <summary>
        /// Index into the dresser's normal list: even i is the start of element i/2, odd i is its
        /// end.
        /// </summary>
        private int m_IndexNumber;
        public enum ContacType { Line, Circle, Corner };
        private ContacType m_ContactType; 

        public DresserContactPoint(gp.gp_Pnt TCP, gp.gp_Vec VectorToTCP, gp.gp_Vec VectorCenterToTCP, double Radius, int IndexNumber, ContacType Type)
        {
            m_TCP = TCP;
            // For Line and Corner contacts, Dresser passes equal vectors for this and
            // VectorCenterToTCP.
            m_VectorToTCP = VectorToTCP; 
            m_VectorCenterToTCP = VectorCenterToTCP;
            m_Radius = Radius;
            m_IndexNumber = IndexNumber; 
            m_ContactType = Type;            
        }

        public gp.gp_Vec VectorToTCP
        {
            get { return m_VectorToTCP; }
            set { m_VectorToTCP = value; }
        }

        public gp.gp_Vec VectorCenterToTCP
        {
            get { return m_VectorCenterToTCP; }
            set { m_VectorCenterToTCP = value; }
        }

        public int IndexNumber
        {
            get { return m_IndexNumber; }
        }
        
        public gp.gp_Pnt TCP
        {
            get { return m_TCP; }
            set { m_TCP = value; }
        }

        public ContacType Type
        {
            get { return m_ContactType; }
        }
    }
}
