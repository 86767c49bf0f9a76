/*
 * Defines script steps that run against a StageManager and report through Completed(bool).
 * Dialogue shows its lines one at a time and moves on each time the stage raises
 * TypeWriterComplete. MovementState starts every move at once and counts the callbacks. FXState
 * turns an effect name into a stage fade. Each class here raises Completed with true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

internal interface ScriptElement
{
    event Action<bool> Completed;
    void Run(StageManager stage = null);
}

internal class Dialogue : ScriptElement
{
    private string m_ActorName;
    private List<string> m_Lines;
    private int m_CurrentLine;
    private int m_DialogIndex;
    private StageManager m_StageManager;

    public event Action<bool> Completed = (b) => { };

    public Dialogue(string actorName, List<string> lines, int dialogIndex)
    {
        this.m_ActorName = actorName;
        this.m_Lines = lines;
        this.m_DialogIndex = dialogIndex;
    }

    public void Run(StageManager stage)
    {
        m_CurrentLine = 0;
        m_StageManager = stage;
        // Removing before adding keeps a single subscription if Run is called again on the same
        // instance.
        m_StageManager.TypeWriterComplete -= AdvanceDialogue;
        m_StageManager.TypeWriterComplete += AdvanceDialogue;
        AdvanceDialogue();
    }

    private void AdvanceDialogue()
    {
        if (m_CurrentLine == m_Lines.Count) {
            m_StageManager.TypeWriterComplete -= AdvanceDialogue;
            this.Completed(true);
        } else {
            string displayText = TextManager.Instance.GetText(m_Lines[m_CurrentLine++]);
            // The index passed is m_DialogIndex plus the counter after it has been incremented, so
            // with a base of 5 the lines get 6 and 7.
            m_StageManager.ShowDialogue(m_ActorName, displayText, m_DialogIndex + m_CurrentLine);
        }
    }
}

internal class MovementState : ScriptElement
{
    private List<ActorPosition> m_Moves;
    private int m_MoveCompletionCount;

    public event Action<bool> Completed = (b) => { };

    public MovementState(List<ActorPosition> moves)
    {
        m_Moves = moves;
    }

    public void Run(StageManager stage)
    {
        m_MoveCompletionCount = 0;

        foreach (ActorPosition move in m_Moves) {
            stage.PositionActor(move.actor, move.position, MoveComplete);
        }
    }

    public void MoveComplete()
    {
        ++m_MoveCompletionCount;
        // Callbacks are counted rather than matched to particular moves, so completion fires when
        // the count equals m_Moves.Count.
        if (m_MoveCompletionCount == m_Moves.Count) {
            this.Completed(true);
        }
    }
}

internal class FXState : ScriptElement
{
    private string m_FXName;

    public event Action<bool> Completed = (b) => { };

    public FXState(string name)
    {
        m_FXName = name;
    }

    public void Run(StageManager stage)
    {
        // Only these two names call the stage. Any other name returns without raising Completed.
        if (m_FXName == "fade_to_black") {
            stage.FadeToBlack(() => this.Completed(true));
        }

        if (m_FXName == "fade_from_black") {
            stage.FadeFromBlack(() => this.Completed(true));
        }
    }
}

internal class ActorPosition
{
    public string actor;

    public int position;
}
