-- Sample rows for trying the page against the SQL Server stand-in (stubs/SqlServer), run after
-- db/schema.sql when the stand-in creates a database with it.

-- Staff sign-in: admin1 / pass1, an administrator (Rights 'A') of level 'Examinations'.
insert into Admin_Creation (comp_name) values ('Sample Exams Ltd');
insert into branch_creation (Branch_Code, Branch_Name) values ('1', 'Head Office'), ('2', 'Examinations');
insert into Profile_creation (Emp_code, Emp_name, Password, Branch_Name, Rights)
    values ('admin1', 'Asha Admin', 'pass1', 'Examinations', 'A');

-- Company C1, job JOB1. Exam EX1 is requested and not scheduled yet (open the page for it with an
-- exam date such as 12/20/2026). Exam EX2 has its one slot scheduled on 12/21/2026 and its
-- candidates chosen (state 5), so its question upload can be opened; it takes 4 questions.
insert into JobExamDetails (ComUid, JobID, ExamID, NoOfSlot, ExamRequestUser) values
    ('C1', 'JOB1', 'EX1', '0', '3'),
    ('C1', 'JOB1', 'EX2', '1', '5');
insert into ExamSchedule (ComUID, JobID, ExamID, TotalCandidate, CandidatePerSlot, NoOfSlot, TotalQuestion, ExamDate, StartTime, EndTime)
    values ('C1', 'JOB1', 'EX2', 40, 40, 'Slot 1', 4, '2026-12-21 00:00:00', '10:00AM', '11:00AM');
insert into Exam_SlotDetails (ExamID, SlotNo, SlotDate, SelectedSlot) values ('EX2', '2', '2026-12-21 00:00:00', 'Slot 1');
insert into BookExamSlot (SlotNo, TimeSlot, ScheduledExam, DateOfExam) values ('2', '10:00AM - 11:00AM', 1, '2026-12-21 00:00:00');
update Exam_SlotTImeDetails set ScheduledExam = 1 where SlotNo = '2';

-- The administrator's question set, two types.
insert into Exam_QuestionUpload (CompanyID, QuestionType, QuestionText, QuestionImage, Ans_option_a, Ans_option_b, Ans_option_c, Ans_option_d, Ans_option_e, Answer) values
    ('Administrator', 'Math', 'What is 7 x 8?', 'N/A', '54', '56', '58', '64', '48', 'b'),
    ('Administrator', 'Math', 'What is 15% of 200?', 'N/A', '15', '20', '30', '35', '40', 'c'),
    ('Administrator', 'Math', 'Which number is prime?', 'N/A', '21', '27', '33', '37', '39', 'd'),
    ('Administrator', 'English', 'Choose the correct spelling.', 'N/A', 'Accomodate', 'Acommodate', 'Accommodate', 'Acomodate', 'Accommodat', 'c'),
    ('Administrator', 'English', 'The opposite of "ancient" is:', 'N/A', 'modern', 'old', 'antique', 'aged', 'early', 'a');

-- Candidate sign-in from the header: candidate code CAND1@JOB1@EX1@C1, access code ACC1.
insert into Question_upload_status (Question_id, Company_Code, Job_id, Exam_level, Exam_Name, Exam_Description, Exam_duration, Exam_Date, Exam_start, OwnExam, AdminExam, QuestionPaper_status, Candidate_Code, User_Code)
    values ('Q1', 'C1', 'JOB1', 'Basic', 'Aptitude test', 'Math and English', '60', '2026-12-20 00:00:00', '10:00AM', '1', '1', '0', 'CAND1@JOB1@EX1@C1', 'ACC1');
