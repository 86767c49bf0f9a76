/*
 * Plays a list of script elements one after another. Present resets the position and starts the
 * first element. Each element's Completed event calls RunSequenceStep, which unhooks that element
 * and starts the next one. When the list runs out, the scene's own Completed event fires. The two
 * proxy classes hold an id plus a sequence of entries with type, lines, actor, moves and effect
 * fields.
 */
using System;
using System.Collections.Generic;

internal class CutScene
{
    private readonly int m_Id;
    private readonly List<ScriptElement> m_Sequence;
    private StageManager m_StageManager;
    private int m_SequenceNumber;

    public CutScene(int id, List<ScriptElement> sequence)
    {
        m_Id = id;
        m_Sequence = sequence;
    }

    public int Id { get { return m_Id; } }

    /// <summary>
    /// The empty handler lets Completed() be raised without a null check.
    /// </summary>
    public event Action Completed = () => { };

    public void Present(StageManager stage = null)
    {
        m_StageManager = stage;
        m_SequenceNumber = 0;
        RunSequenceStep(true);
    }

    private void RunSequenceStep(bool advanceSequence)
    {
        // This unhooks the element that just finished, so running that element again later does
        // not call back into this scene. At position 0 nothing has run yet.
        if (m_SequenceNumber > 0) {
            m_Sequence[m_SequenceNumber - 1].Completed -= RunSequenceStep;
        }

        // With 3 elements the position goes 0, 1, 2, 3, and the fourth call finds 3 == Count and
        // raises Completed. An element reporting false also ends the scene here.
        if (advanceSequence && m_SequenceNumber < m_Sequence.Count) {
            ScriptElement element = m_Sequence[m_SequenceNumber++];
            element.Completed += RunSequenceStep;
            element.Run(m_StageManager);
        } else {
            Completed();
        }
    }
}

internal class ScriptSerializationProxy<T> where T : ScriptElementSerializationProxy
{
    public int id { get; set; }
    public List<T> sequence { get; set; }
}
internal class ScriptElementSerializationProxy
{
    public string type { get; set; }
    public List<string> lines { get; set; }
    public string actor { get; set; }
    public string enters_from { get; set; }
    public List<ActorPosition> moves { get; set; }
    public string fxname { get; set; }
}
